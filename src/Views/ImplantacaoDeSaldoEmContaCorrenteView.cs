/*
 * Builds the opening-balance dialog on FormularioSimples, with the date, nature and value bound to
 * the view model and Salvar wired to its Salva.
 */
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>An account's opening balance, over ImplantacaoDeSaldoEmContaCorrenteViewModel.</summary>
    public class ImplantacaoDeSaldoEmContaCorrenteView : GenericFormModal
    {
        private readonly ImplantacaoDeSaldoEmContaCorrenteViewModel viewModel;

        public ImplantacaoDeSaldoEmContaCorrenteView(ImplantacaoDeSaldoEmContaCorrenteDTO implantacaoDeSaldo, bool isModoConsulta)
        {
            viewModel = new ImplantacaoDeSaldoEmContaCorrenteViewModel(this, implantacaoDeSaldo, isModoConsulta);
            var f = new FormularioSimples(this, "Implantação de saldo", 400, 220);
            f.Texto("Data:", viewModel, nameof(viewModel.Data), isModoConsulta);
            // No display or value member is given, so the selected item itself is written to
            // Natureza. In consult mode the list is disabled rather than made read-only.
            f.Lista("Natureza:", viewModel.Naturezas, null, null, viewModel, nameof(viewModel.Natureza)).Enabled = !isModoConsulta;
            f.Valor("Valor:", viewModel, nameof(viewModel.Valor)).ReadOnly = isModoConsulta;
            f.SalvarECancelar(viewModel.Salva, isModoConsulta);
        }
    }
}
