/*
 * Shows the payments recorded on a ContaAPagar and lets the user cancel one of them. The
 * constructor wraps each payment of the title in a PagamentoVM and appends a SumarioVM that sums
 * the rows before it in the same list, so removing a row changes the totals. CancelaPagamento
 * checks the user's permissions and the payment's reconciliation state, then asks the view for
 * confirmation. It calls the financial REST endpoints and collects the ids of the cancelled
 * payables in IdsContasAPagarCanceladas. The header strings format the title's amounts in reais
 * and add the foreign-currency amount when the title has a foreign document.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using Domain.entity;
    using Facilities.Caches;
    using Facilities.classes;
    using GRBase.generico;
    using GRBase.viewModel;
    using PelvoVo.Interfaces;
    using Infra.Type;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WebserviceClients.Rest;
    using WebserviceClients.Services;

    public class ConsultaDePagamentosDeTituloViewModel: VmBase
    {
        private readonly IConsultaDePagamentosDeTitulosView view;
        private readonly ContaAPagar titulo;
        private ClienteFornecedorDTO fornecedor;
        /// <summary>
        /// Filled by CancelaPagamento: an advance reversal adds one id, while a payment
        /// cancellation adds every id the server returns.
        /// </summary>
        public List<int> IdsContasAPagarCanceladas { get; } = new List<int>();
        /// <summary>
        /// True when either cancellation permission below is granted; CancelaPagamento checks the
        /// specific kind again for each payment.
        /// </summary>
        public bool IsCancelamentoHabilitado { get => Login.PodeAcessar(168) || Login.PodeAcessar(226); }
        public bool IsCancelamentoDeBaixaPorPagamentoPermitido { get => Login.PodeAcessar(168); }
        public bool IsCancelamentoDeBaixaPorAdiantamentoPermitido { get => Login.PodeAcessar(226); }
        public bool IsNotificacaoDeFavorecidoVisivel { get => Login.PodeAcessar(167); }
        /// <summary>
        /// These flags read the title's own payments, not the rows, so removing a row from
        /// Pagamentos does not change them.
        /// </summary>
        public bool IsValorPrincipalEmMoedaEstrangeiraVisivel { get => titulo.Pagamentos.Any(p => p.ValorPrincipalEmMoedaEstrangeira != 0); }
        public bool IsValorDosJurosEmMoedaEstrangeiraVisivel { get => titulo.Pagamentos.Any(p => p.ValorDosJurosEmMoedaEstrangeira != 0); }
        public bool IsTaxaDeCambioVisivel { get => titulo.Pagamentos.Any(p => p.TaxaDeCambio != 0); }
        public ExtendedBindingList<PagamentoVM> Pagamentos { get; } = new ExtendedBindingList<PagamentoVM>();
        public string NumeroDoTitulo { get => $"Título {titulo.Id}"; }
        public DateTime DataVencimento { get => titulo.DataVencimento; }
        public string NomeDoFornecedor { get => titulo.NomeDoFornecedor; }
        public string Valor
        {
            get
            {
                // Formatting uses the current culture's separators. With a foreign document, the
                // currency symbol and the total in that currency are appended after a dash.
                var valor = String.Format("R$ {0:#,##0.00}", titulo.Valor);

                if (titulo.DocumentoEmMoedaEstrangeira != null)
                    valor += $" - {titulo.SimboloDaMoeda}: {titulo.ValorTotalEmMoedaEstrangeira:#,##0.00}";

                return valor;
            }
        }
        public string ValorPago
        {
            get
            {
                var valor = String.Format("R$ {0:#,##0.00}", titulo.ValorPago);

                if (titulo.DocumentoEmMoedaEstrangeira != null)
                {
                    // Only principal and interest count toward the foreign amount paid, e.g.
                    // 100.00 principal plus 10.00 interest gives 110.00.
                    var valorPago = titulo.ValorPrincipalEmMoedaEstrangeiraPago + titulo.ValorDosJurosEmMoedaEstrangeiraPago;
                    valor += $" - {titulo.SimboloDaMoeda}: {valorPago:#,##0.00}";
                }
                return valor;
            }
        }
        public string SaldoAPagar 
        {
            get 
            {
                var valor = String.Format("R$ {0:#,##0.00}", titulo.SaldoAPagar);
                if (titulo.DocumentoEmMoedaEstrangeira != null)
                {
                    // The cast makes the subtraction lifted, so a null operand gives null, which
                    // prints as an empty amount. For example, a 500.00 total minus 300.00
                    // principal and 20.00 interest paid leaves 180.00.
                    var valorAPagar = (decimal?)titulo.ValorTotalEmMoedaEstrangeira - titulo.ValorPrincipalEmMoedaEstrangeiraPago - titulo.ValorDosJurosEmMoedaEstrangeiraPago;
                    valor += $" - {titulo.SimboloDaMoeda}: {valorAPagar:#,##0.00}";
                }
                return valor;
            }
        }
        public string SimboloDaMoeda { get => titulo.SimboloDaMoeda; }
        public ClienteFornecedorDTO Fornecedor
        {
            get
            {
                // Looked up once and kept. A failed lookup leaves the field null, so the next read
                // queries the cache again and throws again.
                if (fornecedor == null)
                    fornecedor = Cache.ClienteFornecedorCache.Consulta(titulo.IdFornecedor);
                if (fornecedor == null) throw new Exception("Fornecedor não encontrado!");
                return fornecedor;
            }
        }

        public ConsultaDePagamentosDeTituloViewModel(IConsultaDePagamentosDeTitulosView view, ContaAPagar titulo)
        {
            this.view = view;
            this.titulo = titulo;

            // Within this class, rows are built only here; after that, only CancelaPagamento
            // changes them, by removing rows.
            carregaPagamentos();
        }

        public void CancelaPagamento(IEnumerable<int> indices)
        {
            try
            {
                // Only the first of the given indices is acted on below.
                indices.Valida(Pagamentos.LastIndex - 1, true);

                var pagamento = Pagamentos[indices.First()];

                // Rows whose form is Adiantamento need the advance permission; every other form
                // needs the payment permission.
                if (pagamento.FormaPagamento != "Adiantamento" && !IsCancelamentoDeBaixaPorPagamentoPermitido)
                    throw new Exception("Usuário sem permissão para cancelar pagamentos!");

                if (pagamento.FormaPagamento == "Adiantamento" && !IsCancelamentoDeBaixaPorAdiantamentoPermitido)
                    throw new Exception("Usuário sem permissão para cancelar baixas por conta de adiantamento!");

                // A reconciled payment (code R) is refused before any server call.
                if (pagamento.Pagamento.SituacaoDaMovimentacaoFinanceira == "R")
                    throw new Exception("O pagamento já foi reconciliado!");

                view.showWaitCursor();
                // Only a payment linked to a movimentação is checked for consolidation on the
                // server; without one, it is treated as not consolidated.
                var pagamentoConsolidado = pagamento.Pagamento.IdMovimentacaoFinanceira.HasValue ? Financeiro.IsPagamentoConsolidado(Login.SessionId, pagamento.Pagamento.IdMovimentacaoFinanceira.Value) : false;
                view.showDefaultCursor();

                var msgConfirmaCancelamento = pagamentoConsolidado ? "O título pertence a um pagamento consolidado. Todos os pagamentos efetuados em conjunto serão cancelados. Confirma cancelamento?" : "Confirma cancelamento?";
                // Declining the confirmation returns with nothing sent and no row removed.
                if (!view.Confirma(msgConfirmaCancelamento)) return;

                view.showWaitCursor();
                if (pagamento.FormaPagamento == "Adiantamento")
                {
                    RestClient.Post("FinanceiroAPI/CancelaBaixaDeTituloContraAdiantamento", pagamento.Pagamento.Id);
                    // The advance endpoint returns nothing, so only this payment's own payable id
                    // is recorded.
                    IdsContasAPagarCanceladas.Add(pagamento.Pagamento.IdContaAPagar);
                }
                else
                {
                    // The server answers with the payable ids it cancelled, which can be several
                    // when the payment was consolidated.
                    var ids = RestClient.Post<IEnumerable<int>>("FinanceiroAPI/CancelaPagamentoDeTitulo", pagamento.Pagamento.Id);
                    IdsContasAPagarCanceladas.AddRange(ids);
                }
                view.showDefaultCursor();

                Pagamentos.RemoveAt(indices.First());
                // The summary row sums the live list, so notifying it after the removal refreshes
                // the totals shown.
                Pagamentos.Last().NotifyAll();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                // Every exception except ArgumentOutOfRangeException reaches the user here,
                // including the permission and reconciliation refusals above;
                // ArgumentOutOfRangeException is swallowed without a message.
                view.showMessage(ex);
            }
            finally
            {
                // Restores the cursor on every exit, including failures raised while the wait
                // cursor was showing.
                view.showDefaultCursor();
            }
        }

        private void carregaPagamentos()
        {
            Pagamentos.ClearAll();
            foreach (var pagamento in titulo.Pagamentos)
                Pagamentos.AddItem(new PagamentoVM(pagamento));

            // The summary keeps a reference to this same list rather than a copy of the rows.
            Pagamentos.AddItem(new SumarioVM(Pagamentos));
            Pagamentos.ResetBindings();
        }

        public class PagamentoVM: VmBase
        {
            public PagamentoDeTitulo Pagamento { get; }
            public virtual DateTime? DataPagamento { get => Pagamento.DataPagamento; }
            public virtual string FormaPagamento { get => Pagamento.FormaPagamento; }
            /// <summary>
            /// Joins the account description, form and cheque number; a null cheque number
            /// concatenates as empty and leaves a trailing space.
            /// </summary>
            public virtual string DescricaoDaContaCorrente { get => Pagamento.DescricaoDaContaCorrente + " - " + Pagamento.FormaPagamento + " " + Pagamento.NumeroCheque; }
            public virtual decimal ValorPrincipalEmMoedaEstrangeira { get => Pagamento.ValorPrincipalEmMoedaEstrangeira; }
            public virtual decimal ValorDosJurosEmMoedaEstrangeira { get => Pagamento.ValorDosJurosEmMoedaEstrangeira; }
            public virtual decimal TaxaDeCambio { get => Pagamento.TaxaDeCambio; }
            public virtual decimal ValorPrincipal { get => Pagamento.ValorPrincipal; }
            public virtual decimal ValorDosJuros { get => Pagamento.ValorDosJuros; }
            public virtual decimal ValorDaMulta { get => Pagamento.ValorDaMulta; }
            public virtual decimal ValorDeOutrosAcrescimos { get => Pagamento.ValorDeOutrosAcrescimos; }
            public virtual decimal ValorDaVariacaoCambial { get => Pagamento.ValorDaVariacaoCambial; }
            public virtual decimal ValorDosDescontos { get => Pagamento.ValorDosDescontos; }
            public virtual decimal ValorPago { get => Pagamento.ValorPago; }

            public PagamentoVM() { }
            public PagamentoVM(PagamentoDeTitulo pagamento)
            {
                Pagamento = pagamento;
            }
        }

        public class SumarioVM : PagamentoVM
        {
            /// <summary>
            /// Holds the live row list, which includes this summary row itself.
            /// </summary>
            private readonly ExtendedBindingList<PagamentoVM> pagamentos;

            /// <summary>
            /// Takes the first LastIndex rows, rebuilt on every read, so the totals follow
            /// removals.
            /// </summary>
            private List<PagamentoVM> pagamentosBaseDeCalculo { get => pagamentos.Take(pagamentos.LastIndex).ToList(); }
            public override DateTime? DataPagamento { get => null; }
            public override string FormaPagamento { get => null; }
            public override string DescricaoDaContaCorrente { get => "TOTAL"; }
            public override decimal ValorPrincipalEmMoedaEstrangeira { get => pagamentosBaseDeCalculo.Sum(p => p.ValorPrincipalEmMoedaEstrangeira); }
            public override decimal ValorDosJurosEmMoedaEstrangeira { get => pagamentosBaseDeCalculo.Sum(p => p.ValorDosJurosEmMoedaEstrangeira); }
            /// <summary>
            /// Average rate over the rows: principal plus interest in reais, divided by the same
            /// amounts in foreign currency and rounded to six places. For example, 550.00 over
            /// 110.00 gives 5.000000; if either sum is zero, it returns 0 instead of dividing.
            /// </summary>
            public override decimal TaxaDeCambio
            {
                get
                {
                    if (ValorPrincipal + ValorDosJuros == 0) return 0;
                    if (ValorPrincipalEmMoedaEstrangeira + ValorDosJurosEmMoedaEstrangeira == 0) return 0;
                    return Decimal.Round((ValorPrincipal + ValorDosJuros) / (ValorPrincipalEmMoedaEstrangeira + ValorDosJurosEmMoedaEstrangeira), 6);
                }
            }
            public override decimal ValorPrincipal { get => pagamentosBaseDeCalculo.Sum(p => p.ValorPrincipal); }
            public override decimal ValorDosJuros { get => pagamentosBaseDeCalculo.Sum(p => p.ValorDosJuros); }
            public override decimal ValorDaMulta { get => pagamentosBaseDeCalculo.Sum(p => p.ValorDaMulta); }
            public override decimal ValorDeOutrosAcrescimos { get => pagamentosBaseDeCalculo.Sum(p => p.ValorDeOutrosAcrescimos); }
            public override decimal ValorDaVariacaoCambial { get => pagamentosBaseDeCalculo.Sum(p => p.ValorDaVariacaoCambial); }
            public override decimal ValorDosDescontos { get => pagamentosBaseDeCalculo.Sum(p => p.ValorDosDescontos); }
            public override decimal ValorPago { get => pagamentosBaseDeCalculo.Sum(p => p.ValorPago); }

            public SumarioVM(ExtendedBindingList<PagamentoVM> pagamentos)
            {
                this.pagamentos = pagamentos;
            }
        }
    }
}
