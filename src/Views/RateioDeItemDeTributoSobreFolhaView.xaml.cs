/*
 * Shows a dialog for one tax item and builds its view model from that item. The view model gets
 * SelecionaCentrosDeCustos as a callback, so it can open the cost-center picker without knowing
 * about windows. In the grid, only the Valor column can be edited, and never on the row at
 * Rateios.LastIndex. The add and delete buttons pass their work to the view model. OK closes the
 * dialog only when Salva succeeds.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DataTransfer.DTO;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Interação lógica para RateioDeItemDeTributoSobreFolhaView.xaml
    /// </summary>
    public partial class RateioDeItemDeTributoSobreFolhaView
    {
        private readonly RateioDeItemDeTributoSobreFolhaViewModel viewModel;

        public RateioDeItemDeTributoSobreFolhaView(TributoSobreFolhaDTO.Item itemDeTributo)
        {
            InitializeComponent();

            // Sizes the window to the screen's usable area, so a 1040-pixel work area gives a
            // height of 988.
            Height = SystemParameters.WorkArea.Height * 0.95;

            viewModel = new RateioDeItemDeTributoSobreFolhaViewModel(itemDeTributo);
            viewModel.SelecionaCentrosDeCustos = SelecionaCentrosDeCustos;
            DataContext = viewModel;
        }

        public List<CentroDeCustoDTO> SelecionaCentrosDeCustos(List<int> idsSelecionados)
        {
            var view = new GRBase.selecao.Views.SelecaoDeCentrosDeCustosView(idsSelecionados);
            view.ShowDialog();
            // Returns null for any result other than OK, so the caller can tell a cancelled
            // selection from an empty one.
            return view.DialogResult == System.Windows.Forms.DialogResult.OK ? view.CentrosSelecionados : null;
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            // Moving focus to the button takes it away from an edited grid cell, so a binding that
            // updates on lost focus sends its value before Salva reads it.
            if (btOk.IsDefault && !btOk.IsFocused)
            {
                btOk.Focus();
            }

            if (viewModel.Salva())
            {
                DialogResult = true;
            }
        }

        private void gridRateios_OnBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (e.Row.GetIndex() == viewModel.Rateios.LastIndex)
            {
                e.Cancel = true;
                return;
            }

            // Assumes every column is a bound column with a Binding, and cancels the edit for any
            // path other than Valor.
            if (((e.Column as DataGridBoundColumn).Binding as Binding).Path.Path != "Valor")
            {
                e.Cancel = true;
            }
        }

        private void btExcluirCentroDeCusto_OnClick(object sender, RoutedEventArgs e)
        {
            // Each delete button sits inside a row, whose DataContext is that row's RateioVM.
            var rateio = (sender as FrameworkElement).DataContext as RateioDeItemDeTributoSobreFolhaViewModel.RateioVM;
            viewModel.ExcluiCentroDeCusto(rateio);
        }

        private void btAdicionarCentrosDeCustos_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AdicionaCentrosDeCustos();
        }
    }
}
