using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>One value (rate) of a currency on a date, over ValorDeMoedaViewModel.</summary>
    public class ValorDeMoedaView : GenericFormModal, IValorDeMoedaView
    {
        private readonly ValorDeMoedaViewModel viewModel;

        public ValorDeMoedaView(MoedaDTO moeda, ValorDeMoedaDTO valorDeMoeda)
        {
            viewModel = new ValorDeMoedaViewModel(this, moeda, valorDeMoeda);
            var f = new FormularioSimples(this, "Cotação - " + viewModel.NomeDaMoeda, 380, 220);
            f.Texto("Data:", viewModel, nameof(viewModel.Data)).DataBindings[0].FormatString = "dd/MM/yyyy";
            f.Texto("Valor de compra:", viewModel, nameof(viewModel.ValorCompra)).DataBindings[0].FormatString = "#,##0.0000";
            f.Texto("Valor de venda:", viewModel, nameof(viewModel.ValorVenda)).DataBindings[0].FormatString = "#,##0.0000";
            f.SalvarECancelar(viewModel.SalvaValorDeMoeda);
        }
    }
}
