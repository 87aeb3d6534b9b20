/*
 * Drives a screen that settles selected receivables against a customer's advance balance. The
 * constructor wraps each receipt of the compensacao DTO in a RecebimentoVM row and appends a
 * summary row at the end. It then picks a default balance and fires onValorAlterado so that the
 * totals start filled. Row edits write straight into the shared DTO and raise onValorAlterado,
 * which recomputes the summary and the DTO totals. ExecutaBaixa validates, posts the DTO, and only
 * after that updates the in-memory titulos and closes the view.
 */
using Cache = Facilities.Caches.Cache;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Domain.entity;
using Infra.TypeExtension;
using WebserviceClients.Rest;
using static DataTransfer.DTO.AdiantamentosDeClientesParaBaixaDTO;

namespace PelvoVo.ViewModels
{
    public class CompensacaoDeContasAReceberViewModel : VmBase
    {
        public bool IsUsarAdiantamentosAOutrosCnpjsHabilitado => Login.PodeAcessar(1109);

        /// <summary>
        /// Reads the same access check as the flag above, and also requires the system parameter to
        /// be true.
        /// </summary>
        public bool IsUsarAdiantamentosDeOutrasEmpresasHabilitado => Login.PodeAcessar(1109) && 
            Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("PERMITE_TRANSFERENCIAS_ENTRE_EMPRESAS");

        public string DataDeRecebimento
        {
            // An unset date equal to DateTime.MinValue is shown as an empty string rather than a
            // formatted minimum date.
            get => compensacao.DataDaBaixa == DateTime.MinValue ? string.Empty : compensacao.DataDaBaixa.ToString(MyDate.Formats.Full);
            set
            {
                // Comparing against the currently formatted text skips reparsing and notifying
                // when the user re-enters the same value.
                if (string.Equals(DataDeRecebimento, value, StringComparison.Ordinal)) return;
                compensacao.DataDaBaixa = value.FormatAndParse();
                Notify();
            }
        }

        public string NomeDaEmpresa => compensacao.NomeDaEmpresa;

        public string NomeDoCliente => compensacao.NomeDoCliente;

        public ExtendedBindingList<RecebimentoVM> Recebimentos { get; } = new ExtendedBindingList<RecebimentoVM>();

        /// <summary>
        /// Is 0 while no balance is selected, for example when no default matched and the user has
        /// not chosen one.
        /// </summary>
        public decimal ValorTotalDeAdiantamentos => saldoDeAdiantamentos?.Valor ?? 0;

        public string DescricaoDoAdiantamento => saldoDeAdiantamentos != null
            ? $"Adiantamentos de {saldoDeAdiantamentos.Empresa.NomeFantasia.CapitalizeAll()} a {saldoDeAdiantamentos.Cliente.NomeFantasia.CapitalizeAll()} CNPJ {saldoDeAdiantamentos.Cliente.CnpjCpf.FormataCnpjCpf()}:"
            : "Selecione um adiantamento:";

        /// <summary>
        /// Order matters here: rows must be loaded before the handler runs, because
        /// viewModel_onValorAlterado writes to Recebimentos.Last(), which must be the summary row.
        /// </summary>
        public CompensacaoDeContasAReceberViewModel(ICompensacaoDeContasAReceberView view, CompensacaoDeContasAReceberDTO compensacao, List<ContaAReceber> titulos, AdiantamentosDeClientesParaBaixaDTO adiantamentos)
        {
            this.view = view;
            this.compensacao = compensacao;
            this.titulos = titulos;
            this.adiantamentos = adiantamentos;
            carregaRecebimentos();
            carregaSaldoDefault();
            onValorAlterado += viewModel_onValorAlterado;
            // Runs the handler once so the summary row, ValorTotalDosTitulos and SaldoAposABaixa
            // reflect the loaded receipts before any edit.
            onValorAlterado?.Invoke();
        }

        /// <summary>
        /// A null result from the view leaves the current balance and compensacao.Adiantamento
        /// unchanged; otherwise both are replaced and the two bound descriptions are refreshed.
        /// </summary>
        public void SelecionaAdiantamento()
        {
            try
            {
                var selecionado = view.SelecionaAdiantamento(adiantamentos);
                if (selecionado == null) return;
                saldoDeAdiantamentos = selecionado;
                compensacao.Adiantamento = new CompensacaoDeContasAReceberDTO.AdiantamentoInfo
                {
                    IdCliente = selecionado.Cliente.Id,
                    IdEmpresa = selecionado.Empresa.Id
                };
                notify("DescricaoDoAdiantamento");
                notify("ValorTotalDeAdiantamentos");
            }
            catch (Exception ex) { view.showMessage(ex); }
        }

        /// <summary>
        /// If valida throws, its collected messages are shown and nothing is posted. If the post
        /// fails, titulos stay untouched and the view stays open.
        /// </summary>
        public void ExecutaBaixa()
        {
            try
            {
                valida();
                view.showWaitCursor();
                RestClient.Post("FinanceiroAPI/CompensaContasAReceber", compensacao);
                foreach (var titulo in titulos)
                {
                    // Only titles that have a matching receipt in the DTO get their date, received
                    // principal and advance balance updated.
                    if (compensacao.Recebimentos.FirstOrDefault(r => r.IdContaAReceber == titulo.Id) is CompensacaoDeContasAReceberDTO.Recebimento rec)
                    {
                        titulo.DataDoUltimoRecebimento = compensacao.DataDaBaixa;
                        // Adds to the existing received principal rather than replacing it, so a
                        // title with 100 already received and a 40 receipt ends at 140.
                        titulo.ValorPrincipalRecebido += rec.ValorPrincipal;
                        titulo.SaldoDeAdiantamentos = compensacao.SaldoAposABaixa;
                    }
                }
                view.showDefaultCursor();
                view.Fecha(true);
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// The summary row is appended after all receipt rows; its last position is what
        /// viewModel_onValorAlterado relies on.
        /// </summary>
        private void carregaRecebimentos()
        {
            try
            {
                Recebimentos.ClearAll();
                foreach (var recebimento in compensacao.Recebimentos)
                {
                    Recebimentos.AddItem(new RecebimentoVM(this, recebimento));
                }
                Recebimentos.AddItem(new SumarioDeRecebimentosVM());
            }
            catch (Exception ex) { view.showMessage(ex); }
        }

        /// <summary>
        /// The default is the first balance whose client id and company id both match the ids in
        /// adiantamentos. With no match, the field stays null and compensacao.Adiantamento is not
        /// set.
        /// </summary>
        private void carregaSaldoDefault()
        {
            saldoDeAdiantamentos = adiantamentos.Saldos.FirstOrDefault(s => s.Cliente.Id == adiantamentos.IdCliente
                                                                            && s.Empresa.Id == adiantamentos.IdEmpresa);
            if (saldoDeAdiantamentos == null) return;
            compensacao.Adiantamento = new CompensacaoDeContasAReceberDTO.AdiantamentoInfo
            {
                IdCliente = saldoDeAdiantamentos.Cliente.Id,
                IdEmpresa = saldoDeAdiantamentos.Empresa.Id
            };
        }

        /// <summary>
        /// Gathers every failed check into one message and throws a single Exception, so the user
        /// sees all problems at once.
        /// </summary>
        private void valida()
        {
            var erros = new System.Text.StringBuilder();
            if (compensacao.DataDaBaixa <= (DateTime) SqlDateTime.MinValue) erros.AppendLine("Data da baixa inválida!");
            if (compensacao.Recebimentos.Any(r => r.ValorParaRecebimento == 0)) erros.AppendLine("Valor do recebimento igual a zero!");
            foreach (var recebimento in compensacao.Recebimentos)
            {
                var titulo = titulos.FirstOrDefault(t => t.Id == recebimento.IdContaAReceber);
                // Titles missing from titulos are skipped, and the loop stops at the first excess
                // so the message appears only once.
                if (titulo != null && recebimento.ValorParaRecebimento > titulo.SaldoAReceber)
                {
                    erros.AppendLine("Valor da baixa maior que o saldo a receber!");
                    break;
                }
            }
            // Checked only when a balance is selected, for example a balance of 500 against a
            // title total of 600 adds this error.
            if (saldoDeAdiantamentos != null && saldoDeAdiantamentos.Valor < compensacao.ValorTotalDosTitulos) erros.AppendLine("Valor insuficiente de adiantamentos!");
            if (erros.Length > 0) throw new Exception(erros.ToString());
        }

        private void viewModel_onValorAlterado()
        {
            // Setting the summary row's values goes through its own overrides, which do not raise
            // onValorAlterado, so this handler does not recurse.
            var vm = Recebimentos.Last();
            vm.ValorPrincipal = compensacao.Recebimentos.Sum(c => c.ValorPrincipal);
            vm.ValorDoDesconto = compensacao.Recebimentos.Sum(c => c.ValorDoDesconto);
            vm.ValorParaRecebimento = compensacao.Recebimentos.Sum(c => c.ValorParaRecebimento);
            compensacao.ValorTotalDosTitulos = vm.ValorParaRecebimento ?? 0;
            // Subtraction binds tighter than ??, so this is (SaldoAtual - total) ?? 0. For
            // example, a current balance of 1000 with a total of 300 gives 700.
            compensacao.SaldoAposABaixa = compensacao.SaldoAtual - vm.ValorParaRecebimento ?? 0;
        }

        private readonly ICompensacaoDeContasAReceberView view;
        private readonly CompensacaoDeContasAReceberDTO compensacao;
        private readonly List<ContaAReceber> titulos;
        private readonly AdiantamentosDeClientesParaBaixaDTO adiantamentos;
        private SaldoDTO saldoDeAdiantamentos;

        /// <summary>
        /// Raised by each receipt row's amount setters and once by the constructor.
        /// </summary>
        private event EventHandler onValorAlterado;

        /// <summary>
        /// A private parameterless delegate that shadows System.EventHandler inside this class.
        /// </summary>
        private delegate void EventHandler();

        /// <summary>
        /// One grid row bound to a DTO receipt. Its setters store null as 0 in the DTO, notify the
        /// binding and then raise the owner's onValorAlterado.
        /// </summary>
        public class RecebimentoVM : VmBase
        {
            public CompensacaoDeContasAReceberDTO.Recebimento Recebimento { get; }

            public virtual int? IdContaAReceber => Recebimento.IdContaAReceber;
            public virtual DateTime? DataVencimento => Recebimento.DataVencimento;
            public virtual string NumeroDocumento => Recebimento.NumeroDocumento;
            public virtual string NumeroParcela => Recebimento.NumeroParcela;

            public virtual decimal? ValorPrincipal
            {
                get => Recebimento.ValorPrincipal;
                set { Recebimento.ValorPrincipal = value ?? 0; Notify(); viewModel?.onValorAlterado?.Invoke(); }
            }

            public virtual decimal? ValorDoDesconto
            {
                get => Recebimento.ValorDoDesconto;
                set { Recebimento.ValorDoDesconto = value ?? 0; Notify(); viewModel?.onValorAlterado?.Invoke(); }
            }

            public virtual decimal? ValorParaRecebimento
            {
                get => Recebimento.ValorParaRecebimento;
                set { Recebimento.ValorParaRecebimento = value ?? 0; Notify(); viewModel?.onValorAlterado?.Invoke(); }
            }

            /// <summary>
            /// Leaves Recebimento and viewModel null; only usable by subclasses that override every
            /// member reading Recebimento, as SumarioDeRecebimentosVM does.
            /// </summary>
            public RecebimentoVM() { }

            public RecebimentoVM(CompensacaoDeContasAReceberViewModel viewModel, CompensacaoDeContasAReceberDTO.Recebimento recebimento)
            {
                this.viewModel = viewModel;
                Recebimento = recebimento;
            }

            private readonly CompensacaoDeContasAReceberViewModel viewModel;
        }

        /// <summary>
        /// Totals row. It keeps its amounts in its own fields instead of a DTO and returns null for
        /// the identifying columns, so it never triggers recomputation itself.
        /// </summary>
        public class SumarioDeRecebimentosVM : RecebimentoVM
        {
            public override int? IdContaAReceber => null;
            public override DateTime? DataVencimento => null;
            public override string NumeroDocumento => null;
            public override string NumeroParcela => null;

            public override decimal? ValorPrincipal
            {
                get => valorPrincipal;
                set { if (Equals(valorPrincipal, value)) return; valorPrincipal = value; Notify(); }
            }

            public override decimal? ValorDoDesconto
            {
                get => valorDoDesconto;
                set { if (Equals(valorDoDesconto, value)) return; valorDoDesconto = value; Notify(); }
            }

            public override decimal? ValorParaRecebimento
            {
                get => valorParaRecebimento;
                set { if (Equals(valorParaRecebimento, value)) return; valorParaRecebimento = value; Notify(); }
            }

            private decimal? valorPrincipal;
            private decimal? valorDoDesconto;
            private decimal? valorParaRecebimento;
        }
    }
}
