/*
 * Loads payable accounts for one company and lets the user mark them for payment authorization.
 * The constructor posts a filter to a REST endpoint, sorts the result by due date then Id, and
 * wraps each item with its cached supplier in a ContaAPagarVM. The collection feeds both the grid
 * and, as a separate list, the filter manager's original data; column filters then replace the
 * shown collection with the filtered data. Marking, sorting, searching and filtering act on that
 * collection, while totals and the selected list are recomputed from the Marcado flags on each
 * read. Failures are caught and shown through viewServices instead of being thrown.
 */
using System;
using System.Collections.Generic;
using static Facilities.Caches.Cache;
using System.Linq;

using Facilities.classes;
using DataTransfer.DTO;
using Presentation.Infra.Collections;
using GRBase.viewModel;
using WebserviceClients.Rest;
using Domain.selectable;
using Infra.Type;

namespace PelvoVo.ViewModels
{
    public class SelecaoDeContasParaAutorizacaoDePagamentoViewModel : VmBase
    {
        Func<SelectableList, bool> _SelecionaOpcoesDeAutoFiltro;
        readonly int idEmpresa;
        readonly GRBase.ViewServices viewServices = new GRBase.ViewServices();
        readonly FilterManager<ContaAPagarVM> filterManager = new FilterManager<ContaAPagarVM>();
        string _ArgumentoParaBusca;

        /// <summary>
        /// Assigned by the view, which receives a clone of one column's filter options, lets the
        /// user edit it and returns true to apply. It has to be assigned before FiltraContasAPagar
        /// runs; otherwise that call fails inside its try and the failure is shown as an error.
        /// </summary>
        public Func<SelectableList, bool> SelecionaOpcoesDeAutoFiltro
        {
            get => _SelecionaOpcoesDeAutoFiltro;
            set
            {
                if (Equals(_SelecionaOpcoesDeAutoFiltro, value))
                    return;

                _SelecionaOpcoesDeAutoFiltro = value;
                notify(nameof(SelecionaOpcoesDeAutoFiltro));
            }
        }

        /// <summary>
        /// True only when the tag cache holds an association under this exact name; RotuloDaTag1
        /// looks up the same name for its label.
        /// </summary>
        public bool IsValorDaTag1Visible => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null;

        public bool IsValorDaTag2Visible => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null;

        /// <summary>
        /// When true, the load sends an empty IdsEmpresas list instead of one holding only
        /// idEmpresa.
        /// </summary>
        public bool IsUtilizaContasCorporativas => ParametroDeSistemaCache.ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS");

        public bool IsDispensarConfFolha => ParametroDeSistemaCache.ValorDeParametroAsBool("DISPENSAR_CONF_FOLHA");

        public ExtendedObservableCollection<ContaAPagarVM> ContasAPagar { get; } = new ExtendedObservableCollection<ContaAPagarVM>();

        /// <summary>
        /// Orange while the filter manager reports an active filter on the ContaAPagarVM property
        /// of the same name, otherwise black.
        /// </summary>
        public string ForegroundFiltroVencimento => filterManager.IsFiltered("DataDeVencimento")
            ? "Orange"
            : "Black";

        public string ForegroundFiltroFornecedores => filterManager.IsFiltered("NomeDoFornecedor")
            ? "Orange"
            : "Black";

        public string ForegroundFiltroFormasDeCobranca => filterManager.IsFiltered("FormaDeCobranca")
            ? "Orange"
            : "Black";

        public string ForegroundFiltroBancos => filterManager.IsFiltered("NomeDoBanco")
            ? "Orange"
            : "Black";

        /// <summary>
        /// Reads only the items currently in ContasAPagar, so after a filter replaces the
        /// collection, accounts filtered out are not returned.
        /// </summary>
        public List<ContasAPagarDTO.Item> ContasSelecionadas => ContasAPagar
            .Where(c => c.Marcado)
            .Select(c => c.ContaAPagar)
            .ToList();

        public string ArgumentoParaBusca
        {
            get => _ArgumentoParaBusca;
            set
            {
                if (string.Equals(_ArgumentoParaBusca, value, StringComparison.Ordinal))
                    return;

                _ArgumentoParaBusca = value;
                notify(nameof(ArgumentoParaBusca));
            }
        }

        public string RotuloDaTag1 => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1")?.Rotulo ?? "Tag1";

        public string RotuloDaTag2 => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2")?.Rotulo ?? "Tag2";

        /// <summary>
        /// Sums SaldoAPagar over the marked items, so marked balances of 100.00 and 250.50 give
        /// 350.50. Marking an item does not raise this notification itself; ComutaMarcacao and
        /// ComutaMarcacoes do.
        /// </summary>
        public decimal SaldoAPagarSelecionado => ContasSelecionadas.Sum(c => c.SaldoAPagar);

        /// <summary>
        /// The getter always returns null, so a bound three-state box stays indeterminate. The
        /// setter stores nothing and raises a notification only for a non-null value.
        /// </summary>
        public bool? IsCheckedComutarMarcacao
        {
            get => default(bool?);
            set
            {
                if (IsCheckedComutarMarcacao == value)
                    return;

                notify(nameof(IsCheckedComutarMarcacao));
            }
        }

        /// <summary>
        /// Loading runs synchronously here. If it fails, the error is shown and the collection
        /// stays empty.
        /// </summary>
        public SelecaoDeContasParaAutorizacaoDePagamentoViewModel(int idEmpresa)
        {
            this.idEmpresa = idEmpresa;
            carregaContasAPagar();
        }

        /// <summary>
        /// Returns false when no account is marked, after showing the message thrown by valida.
        /// </summary>
        public bool AplicaSelecao()
        {
            try
            {
                valida();
                return true;
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
                return false;
            }
        }

        /// <summary>
        /// The name is passed to the collection's Sort. The finally block restores the cursor even
        /// when sorting throws.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                viewServices.ShowWaitCursor();
                ContasAPagar.Sort(nomeDaPropriedade);
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void ComutaMarcacao(ContaAPagarVM contaAPagar)
        {
            contaAPagar.Marcado = !contaAPagar.Marcado;
            notify(nameof(SaldoAPagarSelecionado));
        }

        /// <summary>
        /// Marks every item if at least one is unmarked, and unmarks all only when every item is
        /// already marked. With three items and two marked, all three end up marked.
        /// </summary>
        public void ComutaMarcacoes()
        {
            if (ContasAPagar.Any(c => !c.Marcado))
                marcaTodos();
            else
                desmarcaTodos();

            notify(nameof(SaldoAPagarSelecionado));
        }

        /// <summary>
        /// A start of 0 skips the prompt. Otherwise, after a miss, the user may restart the search
        /// by passing -1. A negative result is returned when nothing is found.
        /// </summary>
        public int LocalizaContaAPagar(int indiceInicial)
        {
            var r = ContasAPagar.Find(ArgumentoParaBusca, indiceInicial);

            if (r >= 0)
                return r;

            if (indiceInicial == 0 || !viewServices.Confirm("Não encontrado. Reiniciar busca do início?"))
                return r;

            return ContasAPagar.Find(ArgumentoParaBusca, -1);
        }

        public void FiltraContasAPagar(string nomeDaPropriedade)
        {
            try
            {
                // The user edits a clone, so declining leaves the stored options untouched. Only
                // on acceptance is the edited state copied back into options before the filters
                // are reapplied.
                var options = filterManager.GetOptions(nomeDaPropriedade);
                var selection = CloneObject<SelectableList>.Clone(options);

                if (!SelecionaOpcoesDeAutoFiltro(selection))
                    return;

                CloneObject<SelectableList>.Clone(selection, ref options);
                viewServices.ShowWaitCursor();
                // Every filter is reapplied, the shown collection is replaced and all four filter
                // colors are refreshed, since any column's state may have changed.
                filterManager.ApplyFilters();
                ContasAPagar.Replace(filterManager.FilteredData.ToList());
                notify(nameof(ForegroundFiltroVencimento));
                notify(nameof(ForegroundFiltroFornecedores));
                notify(nameof(ForegroundFiltroFormasDeCobranca));
                notify(nameof(ForegroundFiltroBancos));
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        void carregaContasAPagar()
        {
            try
            {
                viewServices.ShowWaitCursor();

                // Requests items with a balance to pay, limited to those whose due and flow dates
                // are at most twelve months from today. Emission and payment dates are left
                // unbounded.
                var filtro = new FiltroContasAPagarDTO
                {
                    FormasDeCobranca = new List<string>(),

                    IdsEmpresas = IsUtilizaContasCorporativas ? new List<int>() : new List<int> { idEmpresa },

                    IdsFornecedores = new List<int>(),

                    IdsUnidadesDeNegocio = new List<int>(),

                    IsConsiderarComSaldoAPagar = true,

                    IsConsiderarTitulos = true,

                    PeriodoDeEmissao = new PeriodoDTO
                    {
                        ConsiderarDataInicial = false,
                        ConsiderarDataFinal = false
                    },

                    PeriodoDeVencimento = new PeriodoDTO
                    {
                        ConsiderarDataInicial = false,
                        ConsiderarDataFinal = true,
                        DataFinal = DateTime.Today.AddMonths(12)
                    },

                    PeriodoDeFluxo = new PeriodoDTO
                    {
                        ConsiderarDataInicial = false,
                        ConsiderarDataFinal = true,
                        DataFinal = DateTime.Today.AddMonths(12)
                    },

                    PeriodoDePagamento = new PeriodoDTO
                    {
                        ConsiderarDataInicial = false,
                        ConsiderarDataFinal = false
                    }
                };

                var contasAPagar = RestClient.Post<ContasAPagarDTO>("FinanceiroAPI/ContasAPagar/Lista", filtro);
                contasAPagar.Denormaliza();

                // Items sharing a due date keep a stable order by Id.
                contasAPagar.Itens = contasAPagar.Itens
                    .OrderBy(c => c.DataVencimento)
                    .ThenBy(c => c.Id)
                    .ToList();

                ContasAPagar.ClearAll();
                // Read once here and passed to every row, instead of being queried from the cache
                // for each item.
                var isDispensarConfFolha = IsDispensarConfFolha;

                foreach (var item in contasAPagar.Itens)
                {
                    var fornecedor = ClienteFornecedorCache.Consulta(item.IdFornecedor);
                    ContasAPagar.AddItem(new ContaAPagarVM(item, fornecedor, isDispensarConfFolha));
                }

                // The filter manager gets its own copy of the full load, so later filters always
                // start from all loaded rows, not from the currently filtered view.
                filterManager.ReplaceOriginalData(ContasAPagar.ToList());
                notify(nameof(ForegroundFiltroVencimento));
                notify(nameof(ForegroundFiltroFornecedores));
                notify(nameof(ForegroundFiltroFormasDeCobranca));
                notify(nameof(ForegroundFiltroBancos));
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        void marcaTodos()
        {
            foreach (var c in ContasAPagar)
                c.Marcado = true;
        }

        void desmarcaTodos()
        {
            foreach (var c in ContasAPagar)
                c.Marcado = false;
        }

        /// <summary>
        /// The message thrown here is what AplicaSelecao shows to the user.
        /// </summary>
        void valida()
        {
            if (!ContasAPagar.Any(c => c.Marcado))
                throw new Exception("Nenhum título selecionado!");
        }

        /// <summary>
        /// Row wrapper that exposes one payable item as bindable columns, adds the supplier name
        /// and keeps the user's mark.
        /// </summary>
        public class ContaAPagarVM : VmBase
        {
            readonly ClienteFornecedorDTO fornecedor;
            readonly bool isDispensarConfFolha;
            bool _Marcado;

            public ContasAPagarDTO.Item ContaAPagar { get; }

            public bool Marcado
            {
                get => _Marcado;
                set
                {
                    if (_Marcado == value)
                        return;

                    _Marcado = value;
                    notify(nameof(Marcado));
                }
            }

            public int IdContaAPagar => ContaAPagar.Id;

            public DateTime DataDeVencimento => ContaAPagar.DataVencimento;

            public string NomeDaEmpresa => ContaAPagar.NomeDaEmpresa;

            /// <summary>
            /// Empty when the cache returned no supplier for the item's IdFornecedor.
            /// </summary>
            public string NomeDoFornecedor => fornecedor?.Nome ?? string.Empty;

            public string FormaDeCobranca => ContaAPagar.FormaDeCobranca;

            public string ValorDaTag1 => ContaAPagar.Tag1;

            public string ValorDaTag2 => ContaAPagar.Tag2;

            public string NomeDoBanco => ContaAPagar.NomeDoBanco;

            public decimal ValorTotal => ContaAPagar.Valor;

            public decimal SaldoAPagar => ContaAPagar.SaldoAPagar;

            /// <summary>
            /// A missing authorized value is shown as zero.
            /// </summary>
            public decimal ValorAutorizado => ContaAPagar.ValorAutorizado.GetValueOrDefault();

            public decimal ValorDosAdiantamentos => ContaAPagar.SaldoDeAdiantamentos;

            /// <summary>
            /// Values are visibility names for binding. The icon shows only when TextoPendencia
            /// returns text.
            /// </summary>
            public string VisibilidadeIconeDePendencia => TextoPendencia != null
                ? "Visible"
                : "Collapsed";

            public string TextoPendencia
            {
                get
                {
                    // A pending note appears only when the check is not dispensed, the origin is
                    // exactly "Folha Pgto" and that origin is not yet conferred.
                    if (!isDispensarConfFolha && ContaAPagar.Origem == "Folha Pgto" && !ContaAPagar.IsOrigemConferida)
                        return "Folha de pagamento não conferida!";

                    return null;
                }
            }

            /// <summary>
            /// Leaves ContaAPagar and fornecedor unset, so the pass-through properties have no item
            /// to read from.
            /// </summary>
            public ContaAPagarVM()
            { }
            public ContaAPagarVM(ContasAPagarDTO.Item contaAPagar, ClienteFornecedorDTO fornecedor, bool isDispensarConfFolha)
            {
                this.fornecedor = fornecedor;
                this.isDispensarConfFolha = isDispensarConfFolha;
                ContaAPagar = contaAPagar;
            }
        }
    }
}
