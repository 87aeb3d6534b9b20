/*
 * Builds the rows of a grid of payments made against a title from a list of payment DTOs. Each DTO
 * becomes a PagamentoVM, and a SumarioVM totalling the whole list is appended as the last row.
 * Assigning Pagamentos rebuilds the rows and then calls the AtribuiVisibilidadeDasColunas
 * delegate, which must be set beforehand. The Is...Visivel flags read their totals from that
 * summary row, and most of them show a column only when its total is non-zero.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using GRBase.viewModel;
    using Presentation.Infra.Collections;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ConsultaDePagamentoDeTituloViewModel: VmBase
    {
        private List<PagamentoDeTituloDTO> pagamentos;
        /// <summary>
        /// Invoked at the end of every change to Pagamentos; invoking it while it is unassigned
        /// throws NullReferenceException.
        /// </summary>
        public Func<bool> AtribuiVisibilidadeDasColunas;
        /// <summary>
        /// Relies on carregaPagamentos appending the summary as the last row; reading it while the
        /// collection is empty fails.
        /// </summary>
        public SumarioVM Sumario { get => (SumarioVM)PagamentosVM.Last(); }
        /// <summary>
        /// Shown only when total principal differs from total paid: principal 1000.00 with 1000.00
        /// paid hides it, while 1000.00 with 950.00 paid shows it.
        /// </summary>
        public bool IsValorPrincipalVisivel { get => Sumario.ValorPrincipal != Sumario.ValorPago; }
        public bool IsValorDosDescontosVisivel { get => Sumario.ValorDosDescontos != 0; }
        public bool IsValorDaMultaVisivel { get => Sumario.ValorDaMulta != 0; }
        public bool IsValorDosJurosVisivel { get => Sumario.ValorDosJuros != 0; }
        public bool IsValorDeOutrosAcrescimosVisivel { get => Sumario.ValorDeOutrosAcrescimos != 0; }
        public bool IsValorDaVariacaoCambialVisivel { get => Sumario.ValorDaVariacaoCambial != 0; }
        public List<PagamentoDeTituloDTO> Pagamentos
        {
            get => pagamentos;
            set
            {
                // Assigning the same list again does nothing, so the rows are not rebuilt.
                if (Equals(pagamentos, value)) return;
                pagamentos = value;
                NotifyPropertyChanged(nameof(Pagamentos));
                NotifyAll();
                // Rows are rebuilt before AtribuiVisibilidadeDasColunas runs, so it sees the new
                // summary row.
                carregaPagamentos();

                AtribuiVisibilidadeDasColunas();
            }
        }

        private void carregaPagamentos()
        {
            PagamentosVM.ClearAll();
            // A null list leaves the collection empty, with no summary row.
            if (Pagamentos == null) return;

            foreach (var pagamento in Pagamentos)
                PagamentosVM.AddItem(new PagamentoVM(pagamento));

            // The summary holds the same DTO list reference, so its totals are computed on each
            // read rather than stored.
            PagamentosVM.AddItem(new SumarioVM(Pagamentos));
        }

        public ExtendedObservableCollection<PagamentoVM> PagamentosVM { get; } = new ExtendedObservableCollection<PagamentoVM>();

        public class PagamentoVM: VmBase
        {
            private readonly PagamentoDeTituloDTO pagamento;
            public virtual DateTime? DataPagamento { get => pagamento.DataPagamento; }
            public virtual string FormaDePagamento { get => pagamento.FormaPagamento; }
            public virtual string DescricaoDaContaCorrente
            {
                get
                {
                    // Without a linked current account, the row shows a fixed label instead of an
                    // account name.
                    if (pagamento.MovimentacaoFinanceira?.ContaCorrente != null)
                        return pagamento.MovimentacaoFinanceira.ContaCorrente.Nome;
                    else
                        return "COMPENSAÇÃO DE ADIANTAMENTO";
                }
            }
            public virtual decimal ValorPrincipal { get => pagamento.ValorPrincipal; }
            public virtual decimal ValorDosDescontos { get => pagamento.ValorDosDescontos; }
            public virtual decimal ValorDaMulta { get => pagamento.ValorDaMulta; }
            public virtual decimal ValorDosJuros { get => pagamento.ValorDosJuros; }
            public virtual decimal ValorDeOutrosAcrescimos { get => pagamento.ValorDeOutrosAcrescimos; }
            public virtual decimal ValorDaVariacaoCambial { get => pagamento.ValorDaVariacaoCambial; }
            public virtual decimal ValorPago { get => pagamento.ValorPago; }
            public virtual string Situacao
            {
                get
                {
                    // Code C maps to Conciliado and R to Reconciliado; any other code, or no
                    // linked movimentação, gives null.
                    if (pagamento.MovimentacaoFinanceira?.Situacao == "C")
                        return "Conciliado";

                    if (pagamento.MovimentacaoFinanceira?.Situacao == "R")
                        return "Reconciliado";

                    return null;
                }
            }

            public PagamentoVM() { }
            public PagamentoVM(PagamentoDeTituloDTO pagamento)
            {
                this.pagamento = pagamento;
            }
        }

        /// <summary>
        /// Total row built through the parameterless base constructor, so it overrides every member
        /// that would read the base DTO. It sums each amount over the whole list and blanks the
        /// date, form and status.
        /// </summary>
        public class SumarioVM: PagamentoVM
        {
            private readonly List<PagamentoDeTituloDTO> pagamentos;
            public override DateTime? DataPagamento { get => null; }
            public override string FormaDePagamento { get => null; }
            public override string DescricaoDaContaCorrente { get => "TOTAL"; }
            public override decimal ValorPrincipal { get => pagamentos.Sum(p => p.ValorPrincipal); }
            public override decimal ValorDosDescontos { get => pagamentos.Sum(p => p.ValorDosDescontos); }
            public override decimal ValorDaMulta { get => pagamentos.Sum(p => p.ValorDaMulta); }
            public override decimal ValorDosJuros { get => pagamentos.Sum(p => p.ValorDosJuros); }
            public override decimal ValorDeOutrosAcrescimos { get => pagamentos.Sum(p => p.ValorDeOutrosAcrescimos); }
            public override decimal ValorDaVariacaoCambial { get => pagamentos.Sum(p => p.ValorDaVariacaoCambial); }
            public override decimal ValorPago { get => pagamentos.Sum(p => p.ValorPago); }
            public override string Situacao { get => null; }

            public SumarioVM(List<PagamentoDeTituloDTO> pagamentos)
            {
                this.pagamentos = pagamentos;
            }
        }
    }
}
