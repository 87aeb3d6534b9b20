/*
 * Builds a fixed-layout form with FormularioSimples over AlteracaoDeSituacaoDeChequeViewModel:
 * cheque number, date, situation list and notes, with SubmeteAlteracao run when saving.
 */
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>Records a cheque as cancelled, returned or stopped, over AlteracaoDeSituacaoDeChequeViewModel.</summary>
    public class AlteracaoDeSituacaoDeChequeView : GenericFormModal
    {
        private readonly AlteracaoDeSituacaoDeChequeViewModel viewModel;

        public AlteracaoDeSituacaoDeChequeView(AlteracaoDeSituacaoDeChequeDTO alteracaoDeSituacao)
        {
            viewModel = new AlteracaoDeSituacaoDeChequeViewModel(this, alteracaoDeSituacao);
            var f = new FormularioSimples(this, "Alteração de situação de cheque", 440, 260);
            f.Texto("Cheque:", viewModel, nameof(viewModel.NumeroDoCheque), true);
            f.Texto("Data:", viewModel, nameof(viewModel.Data));
            // The situation list binds with no display or value member names.
            f.Lista("Situação:", viewModel.Situacoes, null, null, viewModel, nameof(viewModel.Situacao));
            f.Texto("Observações:", viewModel, nameof(viewModel.Observacoes));
            f.SalvarECancelar(viewModel.SubmeteAlteracao);
        }
    }
}
