using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>A transfer between two accounts, over TransferenciaEntreContasViewModel.</summary>
    public class TransferenciaEntreContasView : GenericFormModal
    {
        private readonly TransferenciaEntreContasViewModel viewModel;

        public TransferenciaEntreContasView(TransferenciaEntreContasDTO transferencia)
        {
            viewModel = new TransferenciaEntreContasViewModel(this, transferencia);
            var f = new FormularioSimples(this, "Transferência entre contas", 520, 380);
            f.Lista("Tipo:", viewModel.TiposDeTransferencias, "Nome", "Id", viewModel, nameof(viewModel.IdTipoDeTransferencia));
            var origem = f.Lista("Conta de origem:", viewModel.ContasDeOrigem, "Nome", "Id", viewModel, nameof(viewModel.IdContaDeOrigem));
            var destino = f.Lista("Conta de destino:", viewModel.ContasDeDestino, "Nome", "Id", viewModel, nameof(viewModel.IdContaDeDestino));
            f.Texto("Data:", viewModel, nameof(viewModel.Data));
            var vencimento = f.Texto("Vencimento:", viewModel, nameof(viewModel.DataVencimento));
            vencimento.DataBindings.Add("Enabled", viewModel, nameof(viewModel.IsDataVencimentoVisivel));
            f.Texto("Nr. documento:", viewModel, nameof(viewModel.NumeroDoDocumento));
            f.Texto("Descrição:", viewModel, nameof(viewModel.Descricao));
            f.Valor("Valor:", viewModel, nameof(viewModel.Valor));
            f.SalvarECancelar(viewModel.Salva);
            // The account lists are rebuilt when the type changes; the combos take the new lists.
            viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(viewModel.IdTipoDeTransferencia))
                {
                    origem.DataSource = viewModel.ContasDeOrigem;
                    destino.DataSource = viewModel.ContasDeDestino;
                }
                if (e.PropertyName == nameof(viewModel.IdContaDeOrigem))
                    destino.DataSource = viewModel.ContasDeDestino;
            };
        }
    }
}
