/*
 * Edit or consultation form for one cheque to issue, built with FormularioSimples over
 * ChequeAEmitirViewModel.
 */
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>A cheque waiting to be issued, over ChequeAEmitirViewModel.</summary>
    public class ChequeAEmitirView : GenericFormModal
    {
        private readonly ChequeAEmitirViewModel viewModel;

        public ChequeAEmitirView(ChequeAEmitirDTO chequeAEmitir, bool isModoConsulta)
        {
            viewModel = new ChequeAEmitirViewModel(this, chequeAEmitir, isModoConsulta);
            var f = new FormularioSimples(this, "Cheque a emitir", 480, 280);
            // The account list shows each ContaCorrenteDTO's Descricao and binds its Id to
            // IdContaCorrente.
            f.Lista("Conta corrente:", viewModel.ContasCorrentes, nameof(ContaCorrenteDTO.Descricao), nameof(ContaCorrenteDTO.Id), viewModel, nameof(viewModel.IdContaCorrente));
            f.Texto("Data:", viewModel, nameof(viewModel.Data));
            f.Texto("Favorecido:", viewModel, nameof(viewModel.NomeDoFavorecido));
            f.Valor("Valor:", viewModel, nameof(viewModel.Valor));
            // The payee picker is added only when editing.
            if (!isModoConsulta)
                f.Botao("Favorecido...", viewModel.SelecionaClienteFornecedor);
            // Salva runs on save, and the consultation flag is passed on.
            f.SalvarECancelar(viewModel.Salva, isModoConsulta);
        }
    }
}
