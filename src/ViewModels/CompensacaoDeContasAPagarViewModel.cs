/*
 * Drives the screen that settles accounts-payable instalments against a supplier advance balance.
 * It wraps one shared CompensacaoDeContasAPagarDTO: its Baixas supply the grid rows and the
 * visibility totals, and the property setters write the chosen accounting accounts, business units
 * and cost centres straight into its classification objects. The constructor fills the grid and
 * picks a default advance balance. SelecionaAdiantamento lets the user replace that balance. Salva
 * validates everything, posts the DTO, stores the returned payables and per-category account
 * preferences, and closes the view.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class CompensacaoDeContasAPagarViewModel : VmBase
    {
        /// <summary>
        /// The screen this model drives; it is used for cursors, messages, advance selection and
        /// closing.
        /// </summary>
        private readonly ICompensacaoDeContasAPagarView view;
        /// <summary>
        /// The DTO that the setters below change in place and that Salva posts as a whole, so any
        /// edit made here is what gets sent.
        /// </summary>
        private readonly CompensacaoDeContasAPagarDTO compensacao;
        /// <summary>
        /// The source instalments; the grid rows are matched to these by Id, and the currency
        /// properties read from them.
        /// </summary>
        private readonly List<ContaAPagar> titulos;
        private readonly AdiantamentosAFornecedoresParaBaixaDTO adiantamentos;
        /// <summary>
        /// The advance balance currently chosen, or null when none is chosen; it feeds the label,
        /// the total and the sufficiency check in valida.
        /// </summary>
        private AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO saldoDeAdiantamentos;

        /// <summary>
        /// The five visibility flags below sum one component over every Baixa and show a
        /// classification only when the total is non-zero. For example, discounts of 10 and -10 add
        /// up to zero and hide the discount account; valida and Salva use the same sums.
        /// </summary>
        public bool IsClassificacaoDescontoVisivel => compensacao.Baixas.Sum(b => b.ValorDosDescontos) != decimal.Zero;

        public bool IsClassificacaoMultaVisivel => compensacao.Baixas.Sum(b => b.ValorDaMulta) != decimal.Zero;

        public bool IsClassificacaoJurosVisivel => compensacao.Baixas.Sum(b => b.ValorDosJuros) != decimal.Zero;

        public bool IsClassificacaoOutrosAcrescimosVisivel => compensacao.Baixas.Sum(b => b.ValorDeOutrosAcrescimos) != decimal.Zero;

        public bool IsClassificacaoVariacaoCambialVisivel => compensacao.Baixas.Sum(b => b.ValorDaVariacaoCambial) != decimal.Zero;

        /// <summary>
        /// Read from the parameter cache on every access, so a change to the parameter takes effect
        /// on the next read without rebuilding the model.
        /// </summary>
        public bool IsPermitirPagamentoAnteriorAEmissao => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("PERMITIR_PGTOS_ANTERIORES_AS_EMISSOES");

        /// <summary>
        /// Both advance options share the same permission check; crossing companies also needs the
        /// system parameter to be on.
        /// </summary>
        public bool IsUsarAdiantamentosAOutrosCnpjsHabilitado => Login.PodeAcessar(959);
        public bool IsUsarAdiantamentosDeOutrasEmpresasHabilitado => Login.PodeAcessar(959) && Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("PERMITE_TRANSFERENCIAS_ENTRE_EMPRESAS");

        /// <summary>
        /// True as soon as any instalment has an IdMoeda other than 1.
        /// </summary>
        public bool IsValoresEmMoedaEstrangeiraVisiveis => titulos.Any(p => p.IdMoeda != 1);

        /// <summary>
        /// Takes the symbol from the first instalment only, and First throws when titulos is empty.
        /// </summary>
        public string SimboloDaMoedaEstrangeira => titulos.First().SimboloDaMoeda;

        /// <summary>
        /// Holds one TituloVM per matched Baixa, followed by a single SumarioVM totals row that
        /// carregaTitulos adds last.
        /// </summary>
        public ExtendedBindingList<TituloVM> Titulos { get; } = new ExtendedBindingList<TituloVM>();

        public string DataDaBaixa
        {
            // DateTime.MinValue stands for "no date" and shows as an empty string; any other value
            // shows as day/month/year.
            get => compensacao.DataDaBaixa == DateTime.MinValue ? string.Empty : compensacao.DataDaBaixa.ToString("dd/MM/yyyy");
            set
            {
                // Compares against the formatted current value, so retyping the date that is
                // already shown changes nothing and raises no notification.
                if (string.Equals(DataDaBaixa, value, StringComparison.Ordinal)) return;
                compensacao.DataDaBaixa = value.FormatAndParse();
                OnPropertyChanged(nameof(DataDaBaixa));
            }
        }

        /// <summary>
        /// The label follows the sign of the summed exchange variation, and a positive total
        /// selects the first text. A total of zero also gets the second text, but
        /// IsClassificacaoVariacaoCambialVisivel hides the field in that case.
        /// </summary>
        public string RotuloVariacaoCambial => compensacao.Baixas.Sum(b => b.ValorDaVariacaoCambial) > decimal.Zero ? "Crédito variação cambial: *" : "Débito variação cambial: *";

        /// <summary>
        /// Builds the caption from the selected balance's company and supplier names and the
        /// formatted supplier document number, and falls back to a prompt when nothing is selected.
        /// </summary>
        public string DescricaoDoAdiantamento => saldoDeAdiantamentos != null ? "Adiantamentos de " + saldoDeAdiantamentos.Empresa.NomeFantasia.CapitalizeAll() + " a " + saldoDeAdiantamentos.Fornecedor.NomeFantasia.CapitalizeAll() + " CNPJ " + saldoDeAdiantamentos.Fornecedor.CnpjCpf.FormataCnpjCpf() + ":" : "Selecione um adiantamento:";
        /// <summary>
        /// Shows zero while no balance is selected.
        /// </summary>
        public decimal ValorTotalDeAdiantamentos => saldoDeAdiantamentos?.Valor ?? decimal.Zero;

        /// <summary>
        /// The discount, penalty, interest, other-additions and exchange-variation blocks all
        /// follow the same pattern. The code property holds the account's short code, and its
        /// setter reloads the account details from the cache.
        /// </summary>
        public int CodigoContaDesconto
        {
            get => compensacao.ClassificacaoDesconto.CodigoReduzidoDaConta;
            set
            {
                if (CodigoContaDesconto == value) return;
                compensacao.ClassificacaoDesconto.CodigoReduzidoDaConta = value;
                // Fills the account id, name and requirement flags from the new code, and clears
                // any stored cost centre or business unit that the new account no longer requires.
                atualizaContaContabil(compensacao.ClassificacaoDesconto);
                notify(nameof(NomeContaDesconto));
                OnPropertyChanged(nameof(CodigoContaDesconto));
            }
        }
        public string NomeContaDesconto => compensacao.ClassificacaoDesconto.NomeDaConta;

        /// <summary>
        /// One field serves two meanings. When the account requires a cost centre it holds the
        /// cost-centre id, otherwise the business-unit id, and the matching Nome property follows
        /// the same switch.
        /// </summary>
        public int? IdUnidadeDesconto
        {
            get => compensacao.ClassificacaoDesconto.ExigeCentroDeCustos ? compensacao.ClassificacaoDesconto.IdCentroDeCusto : compensacao.ClassificacaoDesconto.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeDesconto == value) return;
                if (compensacao.ClassificacaoDesconto.ExigeCentroDeCustos)
                    compensacao.ClassificacaoDesconto.IdCentroDeCusto = value;
                else
                    compensacao.ClassificacaoDesconto.IdUnidadeDeNegocio = value;
                // Both lookups run whichever id changed. Each turns an id of 0 into null with an
                // empty name, so setting 0 on an account that needs no cost centre makes the
                // getter return null.
                atualizaUnidadeDeNegocio(compensacao.ClassificacaoDesconto);
                atualizaCentroDeCusto(compensacao.ClassificacaoDesconto);
                notify(nameof(NomeUnidadeDesconto));
                OnPropertyChanged(nameof(IdUnidadeDesconto));
            }
        }
        public string NomeUnidadeDesconto => compensacao.ClassificacaoDesconto.ExigeCentroDeCustos ? compensacao.ClassificacaoDesconto.NomeDoCentroDeCusto : compensacao.ClassificacaoDesconto.NomeDaUnidadeDeNegocio;

        public bool ContaDescontoExigeCentroDeCustos => compensacao.ClassificacaoDesconto.ExigeCentroDeCustos;

        public bool ContaDescontoExigeUnidadeDeNegocio => compensacao.ClassificacaoDesconto.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Same code-then-refresh sequence as the discount account, applied to the penalty
        /// classification.
        /// </summary>
        public int CodigoContaMulta
        {
            get => compensacao.ClassificacaoMulta.CodigoReduzidoDaConta;
            set
            {
                if (CodigoContaMulta == value) return;
                compensacao.ClassificacaoMulta.CodigoReduzidoDaConta = value;
                atualizaContaContabil(compensacao.ClassificacaoMulta);
                notify(nameof(NomeContaMulta));
                OnPropertyChanged(nameof(CodigoContaMulta));
            }
        }
        public string NomeContaMulta => compensacao.ClassificacaoMulta.NomeDaConta;

        /// <summary>
        /// Same cost-centre-or-business-unit switch as IdUnidadeDesconto, applied to the penalty
        /// classification.
        /// </summary>
        public int? IdUnidadeMulta
        {
            get => compensacao.ClassificacaoMulta.ExigeCentroDeCustos ? compensacao.ClassificacaoMulta.IdCentroDeCusto : compensacao.ClassificacaoMulta.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeMulta == value) return;
                if (compensacao.ClassificacaoMulta.ExigeCentroDeCustos)
                    compensacao.ClassificacaoMulta.IdCentroDeCusto = value;
                else
                    compensacao.ClassificacaoMulta.IdUnidadeDeNegocio = value;
                atualizaUnidadeDeNegocio(compensacao.ClassificacaoMulta);
                atualizaCentroDeCusto(compensacao.ClassificacaoMulta);
                notify(nameof(NomeUnidadeMulta));
                OnPropertyChanged(nameof(IdUnidadeMulta));
            }
        }
        public string NomeUnidadeMulta => compensacao.ClassificacaoMulta.ExigeCentroDeCustos ? compensacao.ClassificacaoMulta.NomeDoCentroDeCusto : compensacao.ClassificacaoMulta.NomeDaUnidadeDeNegocio;

        public bool ContaMultaExigeCentroDeCustos => compensacao.ClassificacaoMulta.ExigeCentroDeCustos;

        public bool ContaMultaExigeUnidadeDeNegocio => compensacao.ClassificacaoMulta.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Interest account, handled the same way as the discount account.
        /// </summary>
        public int CodigoContaJuros
        {
            get => compensacao.ClassificacaoJuros.CodigoReduzidoDaConta;
            set
            {
                if (CodigoContaJuros == value) return;
                compensacao.ClassificacaoJuros.CodigoReduzidoDaConta = value;
                atualizaContaContabil(compensacao.ClassificacaoJuros);
                notify(nameof(NomeContaJuros));
                OnPropertyChanged(nameof(CodigoContaJuros));
            }
        }
        public string NomeContaJuros => compensacao.ClassificacaoJuros.NomeDaConta;

        public int? IdUnidadeJuros
        {
            get => compensacao.ClassificacaoJuros.ExigeCentroDeCustos ? compensacao.ClassificacaoJuros.IdCentroDeCusto : compensacao.ClassificacaoJuros.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeJuros == value) return;
                if (compensacao.ClassificacaoJuros.ExigeCentroDeCustos)
                    compensacao.ClassificacaoJuros.IdCentroDeCusto = value;
                else
                    compensacao.ClassificacaoJuros.IdUnidadeDeNegocio = value;
                atualizaUnidadeDeNegocio(compensacao.ClassificacaoJuros);
                atualizaCentroDeCusto(compensacao.ClassificacaoJuros);
                notify(nameof(NomeUnidadeJuros));
                OnPropertyChanged(nameof(IdUnidadeJuros));
            }
        }
        public string NomeUnidadeJuros => compensacao.ClassificacaoJuros.ExigeCentroDeCustos ? compensacao.ClassificacaoJuros.NomeDoCentroDeCusto : compensacao.ClassificacaoJuros.NomeDaUnidadeDeNegocio;

        public bool ContaJurosExigeCentroDeCustos => compensacao.ClassificacaoJuros.ExigeCentroDeCustos;

        public bool ContaJurosExigeUnidadeDeNegocio => compensacao.ClassificacaoJuros.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Account for other additions, handled the same way as the discount account.
        /// </summary>
        public int CodigoContaOutrosAcrescimos
        {
            get => compensacao.ClassificacaoOutrosAcrescimos.CodigoReduzidoDaConta;
            set
            {
                if (CodigoContaOutrosAcrescimos == value) return;
                compensacao.ClassificacaoOutrosAcrescimos.CodigoReduzidoDaConta = value;
                atualizaContaContabil(compensacao.ClassificacaoOutrosAcrescimos);
                notify(nameof(NomeContaOutrosAcrescimos));
                OnPropertyChanged(nameof(CodigoContaOutrosAcrescimos));
            }
        }
        public string NomeContaOutrosAcrescimos => compensacao.ClassificacaoOutrosAcrescimos.NomeDaConta;

        public int? IdUnidadeOutrosAcrescimos
        {
            get => compensacao.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos ? compensacao.ClassificacaoOutrosAcrescimos.IdCentroDeCusto : compensacao.ClassificacaoOutrosAcrescimos.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeOutrosAcrescimos == value) return;
                if (compensacao.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos)
                    compensacao.ClassificacaoOutrosAcrescimos.IdCentroDeCusto = value;
                else
                    compensacao.ClassificacaoOutrosAcrescimos.IdUnidadeDeNegocio = value;
                atualizaUnidadeDeNegocio(compensacao.ClassificacaoOutrosAcrescimos);
                atualizaCentroDeCusto(compensacao.ClassificacaoOutrosAcrescimos);
                notify(nameof(NomeUnidadeOutrosAcrescimos));
                OnPropertyChanged(nameof(IdUnidadeOutrosAcrescimos));
            }
        }
        public string NomeUnidadeOutrosAcrescimos => compensacao.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos ? compensacao.ClassificacaoOutrosAcrescimos.NomeDoCentroDeCusto : compensacao.ClassificacaoOutrosAcrescimos.NomeDaUnidadeDeNegocio;

        public bool ContaOutrosAcrescimosExigeCentroDeCustos => compensacao.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos;

        public bool ContaOutrosAcrescimosExigeUnidadeDeNegocio => compensacao.ClassificacaoOutrosAcrescimos.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Exchange-variation account, handled the same way as the discount account. Salva later
        /// stores it under a debit or credit preference key depending on the sign of the total.
        /// </summary>
        public int CodigoContaVariacaoCambial
        {
            get => compensacao.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta;
            set
            {
                if (CodigoContaVariacaoCambial == value) return;
                compensacao.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta = value;
                atualizaContaContabil(compensacao.ClassificacaoVariacaoCambial);
                notify(nameof(NomeContaVariacaoCambial));
                OnPropertyChanged(nameof(CodigoContaVariacaoCambial));
            }
        }
        public string NomeContaVariacaoCambial => compensacao.ClassificacaoVariacaoCambial.NomeDaConta;

        public int? IdUnidadeVariacaoCambial
        {
            get => compensacao.ClassificacaoVariacaoCambial.ExigeCentroDeCustos ? compensacao.ClassificacaoVariacaoCambial.IdCentroDeCusto : compensacao.ClassificacaoVariacaoCambial.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeVariacaoCambial == value) return;
                if (compensacao.ClassificacaoVariacaoCambial.ExigeCentroDeCustos)
                    compensacao.ClassificacaoVariacaoCambial.IdCentroDeCusto = value;
                else
                    compensacao.ClassificacaoVariacaoCambial.IdUnidadeDeNegocio = value;
                atualizaUnidadeDeNegocio(compensacao.ClassificacaoVariacaoCambial);
                atualizaCentroDeCusto(compensacao.ClassificacaoVariacaoCambial);
                notify(nameof(NomeUnidadeVariacaoCambial));
                OnPropertyChanged(nameof(IdUnidadeVariacaoCambial));
            }
        }
        public string NomeUnidadeVariacaoCambial => compensacao.ClassificacaoVariacaoCambial.ExigeCentroDeCustos ? compensacao.ClassificacaoVariacaoCambial.NomeDoCentroDeCusto : compensacao.ClassificacaoVariacaoCambial.NomeDaUnidadeDeNegocio;

        public bool ContaVariacaoCambialExigeCentroDeCustos => compensacao.ClassificacaoVariacaoCambial.ExigeCentroDeCustos;

        public bool ContaVariacaoCambialExigeUnidadeDeNegocio => compensacao.ClassificacaoVariacaoCambial.ExigeUnidadeDeNegocio;

        /// <summary>
        /// All four arguments are stored before loading, because carregaTitulos reads compensacao
        /// and titulos and carregaSaldoDefault reads adiantamentos.Saldos, so adiantamentos must
        /// not be null.
        /// </summary>
        public CompensacaoDeContasAPagarViewModel(ICompensacaoDeContasAPagarView view, CompensacaoDeContasAPagarDTO compensacao, List<ContaAPagar> titulos, AdiantamentosAFornecedoresParaBaixaDTO adiantamentos)
        {
            this.view = view;
            this.compensacao = compensacao;
            this.titulos = titulos;
            this.adiantamentos = adiantamentos;
            carregaTitulos();
            carregaSaldoDefault();
        }

        /// <summary>
        /// Any failure, whether in validation or in the request, ends up in one message box and
        /// leaves the view open.
        /// </summary>
        public void Salva()
        {
            try
            {
                // Runs before the wait cursor is shown, so validation errors appear without a busy
                // cursor. The finally block still resets the cursor in that case.
                valida();
                view.showWaitCursor();
                // The service returns the updated payables, and they are kept on the same DTO that
                // was posted.
                compensacao.ContasAPagarAtualizadas = RestClient.Post<ContasAPagarDTO>("FinanceiroAPI/ContasAPagar/Compensa", compensacao);

                compensacao.ContasAPagarAtualizadas.Denormaliza();
                // Publishes the finished settlement so that other code can read it after the
                // dialog closes.
                RecentData.CompensacaoDeContasAPagar = compensacao;

                // Preferences are written only for the categories that were actually used in this
                // settlement, which matches the rule behind the visibility flags.
                if (compensacao.Baixas.Sum(b => b.ValorDosDescontos) != decimal.Zero)
                    Login.SetPreferencia("CODIGO_CONTA_DESCONTO", compensacao.ClassificacaoDesconto.CodigoReduzidoDaConta);
                if (compensacao.Baixas.Sum(b => b.ValorDaMulta) != decimal.Zero)
                    Login.SetPreferencia("CODIGO_CONTA_MULTA", compensacao.ClassificacaoMulta.CodigoReduzidoDaConta);
                if (compensacao.Baixas.Sum(b => b.ValorDosJuros) != decimal.Zero)
                    Login.SetPreferencia("CODIGO_CONTA_JUROS", compensacao.ClassificacaoJuros.CodigoReduzidoDaConta);
                if (compensacao.Baixas.Sum(b => b.ValorDeOutrosAcrescimos) != decimal.Zero)
                    Login.SetPreferencia("CODIGO_CONTA_OUTROS_ACRESCIMOS", compensacao.ClassificacaoOutrosAcrescimos.CodigoReduzidoDaConta);
                // A positive exchange-variation total is stored under the debit key and a negative
                // one under the credit key; a zero total stores neither.
                if (compensacao.Baixas.Sum(b => b.ValorDaVariacaoCambial) > decimal.Zero)
                    Login.SetPreferencia("CODIGO_CONTA_DEBITO_VARIACAO_CAMBIAL", compensacao.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta);
                if (compensacao.Baixas.Sum(b => b.ValorDaVariacaoCambial) < decimal.Zero)
                    Login.SetPreferencia("CODIGO_CONTA_CREDITO_VARIACAO_CAMBIAL", compensacao.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta);
                // Reached only when the post and every preference write succeed; an exception
                // before this point keeps the dialog open.
                view.Fecha(true);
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
        /// <summary>
        /// Asks the view to pick one of the balances in adiantamentos, then copies the chosen
        /// advance account id onto the DTO that will be posted.
        /// </summary>
        public void SelecionaAdiantamento()
        {
            try
            {
                AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO adiantamento = view.SelecionaAdiantamento(adiantamentos);
                // A null result means the selection was cancelled, and the previous selection is
                // kept.
                if (adiantamento == null) return;
                saldoDeAdiantamentos = adiantamento;
                // Only this method writes IdContaDeAdiantamentoDeOrigem here, and valida rejects
                // the settlement while that id is still 0.
                compensacao.IdContaDeAdiantamentoDeOrigem = adiantamento.IdContaDeAdiantamento;
                notify(nameof(DescricaoDoAdiantamento));
                notify(nameof(ValorTotalDeAdiantamentos));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        /// <summary>
        /// Rebuilds the grid with list-change events off and issues one ResetBindings at the end,
        /// so the bound control refreshes once instead of once per added row.
        /// </summary>
        private void carregaTitulos()
        {
            Titulos.RaiseListChangedEvents = false;
            Titulos.ClearAll();

            foreach (CompensacaoDeContasAPagarDTO.Baixa baixa in compensacao.Baixas)
            {
                // Matches each Baixa to its instalment by id; a Baixa with no matching instalment
                // is skipped and gets no row.
                ContaAPagar titulo = titulos.FirstOrDefault(t => t.Id == baixa.IdContaAPagar);
                if (titulo == null) continue;
                Titulos.AddItem(new TituloVM(baixa, titulo, this));
            }

            // The totals row always goes last, even when no Baixa matched, so the grid then holds
            // only that row.
            Titulos.AddItem(new SumarioVM(compensacao));
            Titulos.RaiseListChangedEvents = true;
            Titulos.ResetBindings();
        }

        /// <summary>
        /// Preselects the balance whose advance account equals the one recorded on adiantamentos.
        /// If none matches, it leaves the selection null and the prompt text is shown.
        /// </summary>
        private void carregaSaldoDefault()
        {
            saldoDeAdiantamentos = adiantamentos.Saldos.FirstOrDefault(s => s.IdContaDeAdiantamento == adiantamentos.IdContaDeAdiantamento);
        }

        /// <summary>
        /// The three lookups below return a placeholder object whose name marks the item as missing
        /// instead of returning null, so callers can read Nome directly.
        /// </summary>
        private ContaContabilDTO recuperaContaContabilPeloCodigo(int codigoReduzido) =>
            Cache.ContaContabilCache.ConsultaContaPorCodigo(codigoReduzido) ?? new ContaContabilDTO { Nome = "<Conta inexistente>" };

        private UnidadeDeNegocioDTO recuperaUnidadeDeNegocio(int id) =>
            Cache.UnidadeDeNegocioCache.Consulta(id) ?? new UnidadeDeNegocioDTO { Nome = "<Unidade inexistente>" };

        /// <summary>
        /// Searches only the locally cached active cost centres, so an id that exists but is
        /// inactive also shows the placeholder name.
        /// </summary>
        private CentroDeCustoDTO recuperaCentroDeCusto(int id) =>
            CacheLocal.CentrosDeCustosAtivos.Where(c => c.Id == id).FirstOrDefault() ?? new CentroDeCustoDTO { Nome = "<Centro inexistente>" };

        /// <summary>
        /// Copies the cached account's data into the classification, and is called whenever a short
        /// code changes.
        /// </summary>
        private void atualizaContaContabil(CompensacaoDeContasAPagarDTO.ClassificacaoContabil classificacao)
        {
            ContaContabilDTO conta = recuperaContaContabilPeloCodigo(classificacao.CodigoReduzidoDaConta);

            if (conta == null)
            {
                classificacao.IdConta = 0;
                classificacao.NomeDaConta = string.Empty;
                classificacao.ExigeCentroDeCustos = false;
                classificacao.ExigeUnidadeDeNegocio = false;
                return;
            }

            classificacao.IdConta = conta.Id;
            classificacao.NomeDaConta = conta.Nome;
            classificacao.ExigeCentroDeCustos = conta.ExigeCentroDeCustos;
            classificacao.ExigeUnidadeDeNegocio = conta.ExigeUnidadeDeNegocios;
            // Keeps a previously chosen cost centre or business unit only while the new account
            // still requires it; otherwise that id becomes null.
            classificacao.IdCentroDeCusto = !conta.ExigeCentroDeCustos ? null : classificacao.IdCentroDeCusto;
            classificacao.IdUnidadeDeNegocio = !conta.ExigeUnidadeDeNegocios ? null : classificacao.IdUnidadeDeNegocio;
        }

        private void atualizaUnidadeDeNegocio(CompensacaoDeContasAPagarDTO.ClassificacaoContabil classificacao)
        {
            // An id of 0 is treated as "not chosen": it is turned into null and the stored name
            // becomes empty.
            if (classificacao.IdUnidadeDeNegocio == 0) classificacao.IdUnidadeDeNegocio = null;
            if (classificacao.IdUnidadeDeNegocio == null)
            {
                classificacao.NomeDaUnidadeDeNegocio = string.Empty;
                return;
            }
            UnidadeDeNegocioDTO unidade = recuperaUnidadeDeNegocio(classificacao.IdUnidadeDeNegocio.Value);
            classificacao.NomeDaUnidadeDeNegocio = unidade.Nome;
        }

        private void atualizaCentroDeCusto(CompensacaoDeContasAPagarDTO.ClassificacaoContabil classificacao)
        {
            // Applies the same 0-to-null rule as atualizaUnidadeDeNegocio, here to cost centres.
            if (classificacao.IdCentroDeCusto == 0) classificacao.IdCentroDeCusto = null;
            if (classificacao.IdCentroDeCusto == null)
            {
                classificacao.NomeDoCentroDeCusto = string.Empty;
                return;
            }
            CentroDeCustoDTO centro = recuperaCentroDeCusto(classificacao.IdCentroDeCusto.Value);
            classificacao.NomeDoCentroDeCusto = centro.Nome;
        }

        /// <summary>
        /// Collects every failing rule into one text and throws a single exception at the end, so
        /// the user sees all the problems at once.
        /// </summary>
        private void valida()
        {
            StringBuilder sb = new StringBuilder();
            // Rejects any date at or before SqlDateTime.MinValue; this includes DateTime.MinValue,
            // which means no date was entered.
            if (compensacao.DataDaBaixa <= (DateTime)SqlDateTime.MinValue)
                sb.AppendLine("Data da baixa inválida!");

            // The emission-date rule is skipped when the system parameter allows early payments or
            // when no date was entered.
            if (!IsPermitirPagamentoAnteriorAEmissao && compensacao.DataDaBaixa > DateTime.MinValue)
            {
                // Compares against the latest emission date among all Baixas, so the settlement
                // date must not be earlier than any instalment's emission date.
                DateTime dataEmissao = compensacao.Baixas.Max(b => b.DataEmissao);
                if (compensacao.DataDaBaixa < dataEmissao)
                    sb.AppendLine("Data da baixa anterior à data de emissão!");
            }

            if (compensacao.Baixas.Where(p => p.ValorParaPagamento < decimal.Zero).Any())
                sb.AppendLine("Baixa(s) com valor negativo!");

            // Stops at the first Baixa whose principal is above the instalment's principal, so
            // this message appears at most once.
            foreach (CompensacaoDeContasAPagarDTO.Baixa p in compensacao.Baixas)
            {
                if (p.ValorPrincipal > p.ValorPrincipalDoTitulo)
                {
                    sb.AppendLine("Valor principal superior ao saldo a baixar!");
                    break;
                }
            }

            if (compensacao.IdContaDeAdiantamentoDeOrigem == 0)
                sb.AppendLine("Adiantamento não selecionado!");

            // Skipped while no balance is selected, because the check above already reports that
            // case through the zero id.
            if (saldoDeAdiantamentos != null && saldoDeAdiantamentos.Valor < compensacao.ValorTotalDaBaixa)
                sb.AppendLine("Valor insuficiente de adiantamentos!");

            // Each classification below is validated against the cached account list only when its
            // category total is non-zero. A failing check adds that exception's message to the
            // collected text.
            if (compensacao.Baixas.Sum(c => c.ValorDosDescontos) != decimal.Zero)
            {
                try
                {
                    compensacao.ClassificacaoDesconto.Valida(Cache.ContaContabilCache.Contas);
                }
                catch (Exception e)
                {
                    sb.AppendLine(e.Message);
                }
            }

            if (compensacao.Baixas.Sum(c => c.ValorDaMulta) != decimal.Zero)
            {
                try
                {
                    compensacao.ClassificacaoMulta.Valida(Cache.ContaContabilCache.Contas);
                }
                catch (Exception e)
                {
                    sb.Append(e.Message);
                }
            }

            if (compensacao.Baixas.Sum(c => c.ValorDosJuros) != decimal.Zero)
            {
                try
                {
                    compensacao.ClassificacaoJuros.Valida(Cache.ContaContabilCache.Contas);
                }
                catch (Exception e)
                {
                    sb.Append(e.Message);
                }
            }

            if (compensacao.Baixas.Sum(c => c.ValorDeOutrosAcrescimos) != decimal.Zero)
            {
                try
                {
                    compensacao.ClassificacaoOutrosAcrescimos.Valida(Cache.ContaContabilCache.Contas);
                }
                catch (Exception e)
                {
                    sb.Append(e.Message);
                }
            }

            if (compensacao.Baixas.Sum(c => c.ValorDaVariacaoCambial) != decimal.Zero)
            {
                try
                {
                    compensacao.ClassificacaoVariacaoCambial.Valida(Cache.ContaContabilCache.Contas);
                }
                catch (Exception e)
                {
                    sb.Append(e.Message);
                }
            }

            // One exception carries every collected message; Salva catches it and shows it.
            if (sb.Length > 0) throw new Exception(sb.ToString());
        }

        /// <summary>
        /// One grid row, showing the values of a single Baixa through read-only properties. These
        /// are virtual so that the totals row can replace them with sums.
        /// </summary>
        public class TituloVM : VmBase
        {
            private readonly CompensacaoDeContasAPagarDTO.Baixa baixa;
            private readonly CompensacaoDeContasAPagarViewModel owner;
            /// <summary>
            /// The matched instalment; it is null on the totals row, which is built through the
            /// parameterless constructor.
            /// </summary>
            public ContaAPagar Titulo { get; }
            public virtual int? IdContaAPagar => baixa.IdContaAPagar;
            public virtual DateTime? DataVencimento => baixa.DataVencimento;
            public virtual string NumeroDocumento => baixa.NumeroDocumento;
            public virtual string NumeroParcela => baixa.NumeroParcela;
            public virtual decimal ValorPrincipalEmMoedaEstrangeira => baixa.ValorPrincipalEmMoedaEstrangeira;
            public virtual decimal ValorDosJurosEmMoedaEstrangeira => baixa.ValorDosJurosEmMoedaEstrangeira;
            public virtual decimal? TaxaDeCambio => baixa.TaxaDeCambio;
            public virtual decimal ValorPrincipal => baixa.ValorPrincipal;
            public virtual decimal ValorDosJuros => baixa.ValorDosJuros;
            public virtual decimal ValorDaMulta => baixa.ValorDaMulta;
            public virtual decimal ValorDeOutrosAcrescimos => baixa.ValorDeOutrosAcrescimos;
            public virtual decimal ValorDaVariacaoCambial => baixa.ValorDaVariacaoCambial;
            public virtual decimal ValorDosDescontos => baixa.ValorDosDescontos;
            public virtual decimal ValorBaixaProvisaoJuros => baixa.ValorBaixaProvisaoJuros;
            /// <summary>
            /// The amount to pay is worked out from the row's own values. For example, principal
            /// 100, discounts 5, penalty 2, interest 3, exchange variation -1 and other additions 0
            /// give 99.
            /// </summary>
            public virtual decimal ValorParaPagamento => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDaVariacaoCambial + ValorDeOutrosAcrescimos;

            /// <summary>
            /// Used by SumarioVM, which leaves baixa, owner and Titulo unset and overrides every
            /// property that would read baixa.
            /// </summary>
            public TituloVM() { }

            public TituloVM(CompensacaoDeContasAPagarDTO.Baixa baixa, ContaAPagar titulo, CompensacaoDeContasAPagarViewModel owner)
            {
                this.baixa = baixa;
                this.owner = owner;
                Titulo = titulo;
            }

            private void calculaVariacaoCambial()
            {
                if (Titulo == null) return;
                decimal variacao = baixa.TaxaDeCambio - Titulo.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial;
                baixa.ValorDaVariacaoCambial = Math.Round(((baixa.ValorPrincipalEmMoedaEstrangeira + baixa.ValorDosJurosEmMoedaEstrangeira) * variacao), 2);
                owner.Titulos.ResetBindings();
            }
        }

        /// <summary>
        /// The last grid row, which sums each money column over all Baixas on every read, so it
        /// reflects the current values without being rebuilt.
        /// </summary>
        public class SumarioVM : TituloVM
        {
            private readonly CompensacaoDeContasAPagarDTO compensacao;
            /// <summary>
            /// The id, due date, document, instalment number and exchange rate all return default,
            /// so these cells stay blank on the totals row.
            /// </summary>
            public override int? IdContaAPagar => default;
            public override DateTime? DataVencimento => default;
            public override string NumeroDocumento => default;
            public override string NumeroParcela => default;
            public override decimal ValorPrincipalEmMoedaEstrangeira => compensacao.Baixas.Sum(t => t.ValorPrincipalEmMoedaEstrangeira);
            public override decimal ValorDosJurosEmMoedaEstrangeira => compensacao.Baixas.Sum(t => t.ValorDosJurosEmMoedaEstrangeira);
            public override decimal? TaxaDeCambio => default;
            public override decimal ValorPrincipal => compensacao.Baixas.Sum(t => t.ValorPrincipal);
            public override decimal ValorDosJuros => compensacao.Baixas.Sum(t => t.ValorDosJuros);
            public override decimal ValorDaMulta => compensacao.Baixas.Sum(t => t.ValorDaMulta);
            public override decimal ValorDeOutrosAcrescimos => compensacao.Baixas.Sum(t => t.ValorDeOutrosAcrescimos);
            public override decimal ValorDaVariacaoCambial => compensacao.Baixas.Sum(t => t.ValorDaVariacaoCambial);
            public override decimal ValorDosDescontos => compensacao.Baixas.Sum(t => t.ValorDosDescontos);
            public override decimal ValorBaixaProvisaoJuros => compensacao.Baixas.Sum(t => t.ValorBaixaProvisaoJuros);
            /// <summary>
            /// Adds up each Baixa's own ValorParaPagamento rather than applying the row formula to
            /// the summed columns.
            /// </summary>
            public override decimal ValorParaPagamento => compensacao.Baixas.Sum(t => t.ValorParaPagamento);

            /// <summary>
            /// Keeps only the DTO, because every total is read from compensacao.Baixas.
            /// </summary>
            public SumarioVM(CompensacaoDeContasAPagarDTO compensacao) => this.compensacao = compensacao;
        }
    }
}
