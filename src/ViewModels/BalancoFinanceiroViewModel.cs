/*
 * Drives a financial balance screen from a filter of companies, current accounts and a period. The
 * filter is built lazily from a JSON user preference, filling anything missing with defaults. It
 * is posted to a REST endpoint, and the returned balance is flattened into four bindable row lists
 * that the view shows as tables. Each selection method edits one part of the filter through a
 * dialog on the view, saves the whole filter back as the preference, raises the label's change
 * notification and reloads. The exports reuse the balance from the last load.
 */
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase.viewModel;
using PelvoVo.Builders;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using PdfUtility;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using static System.Diagnostics.Process;

namespace PelvoVo.ViewModels
{
    public class BalancoFinanceiroViewModel : VmBase
    {
        private readonly IBalancoFinanceiroView view;
        /// <summary>
        /// Holds the filter once built, so the getter below reads and parses the stored preference
        /// only once per instance.
        /// </summary>
        private FiltroDoBalancoFinanceiroDTO filtro;
        /// <summary>
        /// Holds the last balance loaded successfully; the exports read it and do not reload.
        /// </summary>
        private BalancoFinanceiroDTO balanco;
        private List<ContaCorrenteDTO> contasCorrentes;

        /// <summary>
        /// Both branches fill the same defaults: all active companies, all permitted current
        /// accounts, and yesterday to today. A saved filter that lacks one of these parts gets only
        /// that part filled. Reading the current accounts here can call the financial service the
        /// first time.
        /// </summary>
        private FiltroDoBalancoFinanceiroDTO Filtro
        {
            get
            {
                if (filtro != null) return filtro;

                var preferenciaFiltro = Login.GetPreferencia("FiltroDoBalancoFinanceiro");

                if (preferenciaFiltro == null)
                {
                    filtro = new FiltroDoBalancoFinanceiroDTO
                    {
                        IdsEmpresas = Cache.EmpresaCache.EmpresasAtivas.Select(e => e.Id).ToList(),
                        IdsContasCorrentes = ContasCorrentes.Select(c => c.Id).ToList(),
                        Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-1), DateTime.Today)
                    };
                }
                else
                {
                    // Saved filters store their id lists and period, so a choice made in an
                    // earlier session is reused here.
                    filtro = JsonConvert.DeserializeObject<FiltroDoBalancoFinanceiroDTO>(preferenciaFiltro);
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? Cache.EmpresaCache.EmpresasAtivas.Select(e => e.Id).ToList();
                    filtro.IdsContasCorrentes = filtro.IdsContasCorrentes ?? ContasCorrentes.Select(c => c.Id).ToList();
                    filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-1), DateTime.Today);
                }

                return filtro;
            }
        }

        public string NomesDasEmpresas
        {
            get
            {
                // Only active companies whose id is in the filter are named, sorted by name, so
                // ids of inactive companies add nothing to the label.
                var nomesDasEmpresas = Cache.EmpresaCache.EmpresasAtivas.Where(e => Filtro.IdsEmpresas.Contains(e.Id)).OrderBy(e => e.Nome).Select(e => e.Nome).ToList();

                // With three names such as Alfa, Beta and Gama, the label reads "Alfa + 2". With
                // one name, the list join yields just that name.
                return nomesDasEmpresas.Count > 1
                    ? string.Format("{0} + {1}", nomesDasEmpresas.First(), nomesDasEmpresas.Count - 1)
                    : MyString.FromList(nomesDasEmpresas, ", ");
            }
        }

        public string NomesDasContasCorrentes
        {
            get
            {
                // An empty id list is labelled "Todas" instead of an empty name list.
                if (!Filtro.IdsContasCorrentes.Any()) return "Todas";

                var contasCorrentesSelecionadas = ContasCorrentes.Where(c => Filtro.IdsContasCorrentes.Contains(c.Id)).OrderBy(c => c.Nome).Select(c => c.Nome).ToList();

                return contasCorrentesSelecionadas.Count > 1
                    ? string.Format("{0} + {1}", contasCorrentesSelecionadas.First(), contasCorrentesSelecionadas.Count - 1)
                    : MyString.FromList(contasCorrentesSelecionadas, ", ");
            }
        }

        public string DescricaoDoPeriodo { get { return Filtro.Periodo.Descricao; } }

        public List<ContaCorrenteDTO> ContasCorrentes
        {
            // The list is cached only after a successful call. On an exception the error is shown
            // and a new empty list is returned without caching, so the next read tries again. The
            // finally block restores the cursor even when the cached list is returned.
            get
            {
                try
                {
                    if (contasCorrentes != null) return contasCorrentes;

                    view.showWaitCursor();

                    contasCorrentes = Financeiro.ListaContasCorrentesPermitidas(Login.SessionId, Login.IdUsuario).OrderBy(c => c.Nome).ToList();

                    return contasCorrentes;
                }
                catch (Exception e)
                {
                    view.showMessage(e);
                    return new List<ContaCorrenteDTO>();
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }

        /// <summary>
        /// These lists are readonly and refilled in place by the load method, so the view binds to
        /// the same instances for the life of the view model.
        /// </summary>
        private readonly ExtendedBindingList<DetalheDeBalanco> detalhesDoBalancoPorContaCorrente = new ExtendedBindingList<DetalheDeBalanco>();
        private readonly ExtendedBindingList<DetalheDeGeracaoDeCaixa> detalhesDaGeracaoDeCaixa = new ExtendedBindingList<DetalheDeGeracaoDeCaixa>();
        private readonly ExtendedBindingList<DetalheDeBalanco> detalhesDoBalancoDeContasAReceber = new ExtendedBindingList<DetalheDeBalanco>();
        private readonly ExtendedBindingList<DetalheDeBalanco> detalhesDoBalancoDeContasAPagar = new ExtendedBindingList<DetalheDeBalanco>();

        public ExtendedBindingList<DetalheDeBalanco> DetalhesDoBalancoPorContaCorrente { get { return detalhesDoBalancoPorContaCorrente; } }
        public ExtendedBindingList<DetalheDeGeracaoDeCaixa> DetalhesDaGeracaoDeCaixa { get { return detalhesDaGeracaoDeCaixa; } }
        public ExtendedBindingList<DetalheDeBalanco> DetalhesDoBalancoDeContasAReceber { get { return detalhesDoBalancoDeContasAReceber; } }
        public ExtendedBindingList<DetalheDeBalanco> DetalhesDoBalancoDeContasAPagar { get { return detalhesDoBalancoDeContasAPagar; } }

        /// <summary>
        /// The load runs inside the constructor, so building the view model already calls the
        /// service and fills all four lists.
        /// </summary>
        public BalancoFinanceiroViewModel(IBalancoFinanceiroView view)
        {
            this.view = view;

            notify("DescricaoDoPeriodo");

            carregaBalanco();
        }

        public void Atualiza()
        {
            carregaBalanco();
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();

                var empresasSelecionadas = view.SelecionaEmpresas(Cache.EmpresaCache.Empresas, Filtro.IdsEmpresas);

                // A null result means the dialog was cancelled. The filter is left unchanged, and
                // the finally block still restores the cursor.
                if (empresasSelecionadas == null) return;

                // The id list is replaced as a whole. The preference is saved before the reload,
                // so the choice is kept even if the reload fails.
                Filtro.IdsEmpresas = empresasSelecionadas.Select(e => e.Id).ToList();

                Login.SetPreferencia("FiltroDoBalancoFinanceiro", JsonConvert.SerializeObject(Filtro));

                notify("NomesDasEmpresas");

                carregaBalanco();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaContasCorrentes()
        {
            try
            {
                view.showWaitCursor();

                var contasCorrentesSelecionadas = view.SelecionaContasCorrentes(ContasCorrentes, Filtro.IdsContasCorrentes);

                if (contasCorrentesSelecionadas == null) return;

                Filtro.IdsContasCorrentes = contasCorrentesSelecionadas.Select(c => c.Id).ToList();

                Login.SetPreferencia("FiltroDoBalancoFinanceiro", JsonConvert.SerializeObject(Filtro));

                notify("NomesDasContasCorrentes");

                carregaBalanco();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaPeriodo()
        {
            try
            {
                // The view receives the period object itself and returns whether it changed. The
                // filter's period is not reassigned here, and the new value is saved only when
                // true is returned.
                var periodoFoiAlterado = view.EditaPeriodo(Filtro.Periodo, 365);

                if (!periodoFoiAlterado) return;

                Login.SetPreferencia("FiltroDoBalancoFinanceiro", JsonConvert.SerializeObject(Filtro));

                notify("DescricaoDoPeriodo");

                carregaBalanco();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExportaParaExcel()
        {
            try
            {
                view.showWaitCursor();
                // The company and account labels are recomputed from the current filter and passed
                // with the last loaded balance. Whatever the writer returns is handed to
                // Process.Start through the static using.
                Start(new BalancoFinanceiroExcelWriter().Write(balanco, NomesDasEmpresas, Filtro.Periodo, NomesDasContasCorrentes));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExportaParaPdf()
        {
            try
            {
                view.showWaitCursor();
                // The PDF is built in memory, written out by the file writer, and the writer's
                // result is opened in the PDF viewer.
                PdfViewer.View(FileWriter.Write(new BalancoFinanceiroPdfBuilder().MontaBalancoEmPdf(balanco, NomesDasEmpresas, Filtro.Periodo, NomesDasContasCorrentes)));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void carregaBalanco()
        {
            try
            {
                view.showWaitCursor();

                // If the post throws, the error is shown and the balance and all four lists keep
                // their previous contents.
                balanco = RestClient.Post<BalancoFinanceiroDTO>("FinanceiroAPI/BalancoFinanceiro/Lista", Filtro);

                // Each list is cleared before its rows are added, so a reload replaces rows and
                // never appends to old ones. Movements come first, and the summary row is always
                // added last.
                detalhesDoBalancoPorContaCorrente.ClearAll();

                foreach (var movimento in balanco.ContasCorrentes.Movimentos)
                    detalhesDoBalancoPorContaCorrente.AddItem(new DetalheDeBalanco(movimento));

                detalhesDoBalancoPorContaCorrente.AddItem(new SumarioDeBalanco(balanco.ContasCorrentes.Sumario));

                detalhesDaGeracaoDeCaixa.ClearAll();

                // Each group row is followed by its own items, so a group with two items yields
                // three rows, in the order the service returns them.
                foreach (var grupo in balanco.GeracaoDeCaixaPorContaContabil.Grupos)
                {
                    detalhesDaGeracaoDeCaixa.AddItem(new GrupoDeGeracaoDeCaixa(grupo));

                    foreach (var itemDoGrupo in grupo.Itens)
                        detalhesDaGeracaoDeCaixa.AddItem(new DetalheDeGeracaoDeCaixa(itemDoGrupo));
                }

                // The overall cash generation result closes the list as a highlighted row after
                // every group.
                detalhesDaGeracaoDeCaixa.AddItem(new ResultadoDeGeracaoDeCaixa(balanco.GeracaoDeCaixaPorContaContabil.Resultado));

                detalhesDoBalancoDeContasAReceber.ClearAll();

                foreach (var movimento in balanco.ContasAReceber.Movimentos)
                    detalhesDoBalancoDeContasAReceber.AddItem(new DetalheDeBalanco(movimento));

                detalhesDoBalancoDeContasAReceber.AddItem(new SumarioDeBalanco(balanco.ContasAReceber.Sumario));

                detalhesDoBalancoDeContasAPagar.ClearAll();

                foreach (var movimento in balanco.ContasAPagar.Movimentos)
                    detalhesDoBalancoDeContasAPagar.AddItem(new DetalheDeBalanco(movimento));

                detalhesDoBalancoDeContasAPagar.AddItem(new SumarioDeBalanco(balanco.ContasAPagar.Sumario));

                // The view is asked to refresh only after all four lists have been rebuilt.
                view.AtualizaQuadros();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        [AddINotifyPropertyChangedInterface]
        public class DetalheDeBalanco
        {
            private readonly BalancoFinanceiroDTO.ItemDeBalanco item;

            public virtual bool Destacar { get { return false; } }
            public virtual string Nome { get { return item.Nome; } }
            public virtual decimal SaldoInicial { get { return item.SaldoInicial; } }
            public virtual decimal Entradas { get { return item.Entradas; } }
            public virtual decimal Saidas { get { return item.Saidas; } }
            public virtual decimal SaldoFinal { get { return item.SaldoFinal; } }

            /// <summary>
            /// The parameterless constructor is the one the subclasses reach, leaving the base item
            /// null. For this reason every property is overridden in them.
            /// </summary>
            public DetalheDeBalanco() { }

            public DetalheDeBalanco(BalancoFinanceiroDTO.ItemDeBalanco item)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// Summary row: it holds its own item, overrides every value to read from it, and sets
        /// Destacar true so the row is highlighted.
        /// </summary>
        public class SumarioDeBalanco : DetalheDeBalanco
        {
            private readonly BalancoFinanceiroDTO.ItemDeBalanco item;

            public override bool Destacar { get { return true; } }
            public override string Nome { get { return item.Nome; } }
            public override decimal SaldoInicial { get { return item.SaldoInicial; } }
            public override decimal Entradas { get { return item.Entradas; } }
            public override decimal Saidas { get { return item.Saidas; } }
            public override decimal SaldoFinal { get { return item.SaldoFinal; } }

            public SumarioDeBalanco(BalancoFinanceiroDTO.ItemDeBalanco item)
            {
                this.item = item;
            }
        }

        [AddINotifyPropertyChangedInterface]
        public class DetalheDeGeracaoDeCaixa
        {
            private readonly BalancoFinanceiroDTO.ItemDeGeracaoDeCaixa item;

            public virtual bool Destacar { get { return false; } }
            public virtual string Descricao { get { return new string(' ', 8) + item.Nome; } }
            public virtual decimal Valor { get { return item.Valor; } }

            public DetalheDeGeracaoDeCaixa() { }

            public DetalheDeGeracaoDeCaixa(BalancoFinanceiroDTO.ItemDeGeracaoDeCaixa item)
            {
                this.item = item;
            }
        }

        /// <summary>
        /// Group header row: it reads name and total from the group, is not indented, and is
        /// highlighted.
        /// </summary>
        public class GrupoDeGeracaoDeCaixa : DetalheDeGeracaoDeCaixa
        {
            private readonly BalancoFinanceiroDTO.GrupoDeGeracaoDeCaixa grupo;

            public override bool Destacar { get { return true; } }
            public override string Descricao { get { return grupo.Nome; } }
            public override decimal Valor { get { return grupo.Valor; } }

            public GrupoDeGeracaoDeCaixa(BalancoFinanceiroDTO.GrupoDeGeracaoDeCaixa grupo)
            {
                this.grupo = grupo;
            }
        }

        /// <summary>
        /// Final result row: it reads from a single item like an ordinary row, but without the
        /// indent and with highlighting.
        /// </summary>
        public class ResultadoDeGeracaoDeCaixa : DetalheDeGeracaoDeCaixa
        {
            private readonly BalancoFinanceiroDTO.ItemDeGeracaoDeCaixa item;

            public override bool Destacar { get { return true; } }
            public override string Descricao { get { return item.Nome; } }
            public override decimal Valor { get { return item.Valor; } }

            public ResultadoDeGeracaoDeCaixa(BalancoFinanceiroDTO.ItemDeGeracaoDeCaixa item)
            {
                this.item = item;
            }
        }
    }
}
