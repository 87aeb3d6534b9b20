using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace PelvoVo.Views
{
    // The payment members of IContasAPagarView (part "pagar, autorizações e pagamentos").
    public partial class ContasAPagarView
    {
        /// <summary>Opens the payment of the batch; true when it was saved.</summary>
        public bool EditaPagamento(PagamentoDeTitulosDTO pagamento)
        {
            using (var view = new PagamentoDeTitulosView(pagamento))
                return view.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>Opens the authorization (read-only in modoConsulta); true when it was saved.</summary>
        public bool EditaAutorizacaoDePagamento(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta)
        {
            using (var view = new AutorizacaoDePagamentoView(autorizacao, contasCorrentes, modoConsulta))
                return view.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>The authorization chosen (one without id for a new one), or null when cancelled.</summary>
        public AutorizacaoDePagamentoProxy SelecionaAutorizacaoDePagamento(IEnumerable<AutorizacaoDePagamentoProxy> autorizacoes, IEnumerable<ContaCorrenteDTO> contasCorrentes)
        {
            using (var view = new SelecaoDeAutorizacaoDePagamentoView(autorizacoes, contasCorrentes))
                return view.ShowDialog(this) == System.Windows.Forms.DialogResult.OK ? view.AutorizacaoSelecionada : null;
        }

        /// <summary>Shows the title's payments; returns the titles whose payments were cancelled.</summary>
        public IEnumerable<int> ConsultaPagamentos(ContaAPagar contaAPagar)
        {
            using (var view = new ConsultaDePagamentosDeTitulosView(contaAPagar))
            {
                view.ShowDialog(this);
                return view.IdsContasAPagarCanceladas;
            }
        }
    }
}
