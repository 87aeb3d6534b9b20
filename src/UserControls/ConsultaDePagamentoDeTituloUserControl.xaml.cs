/*
 * Hosts the payments grid and creates its own view model, handing it a callback that shows or
 * hides the value columns, then uses that view model as the data context for bindings.
 */
using System.Windows;
using System.Windows.Controls;
using PelvoVo.ViewModels;
using DataTransfer.Proxy;
using Infra.Type;

namespace PelvoVo.UserControls
{
    public partial class ConsultaDePagamentoDeTituloUserControl : UserControl
    {
        public ConsultaDePagamentoDeTituloViewModel ViewModel { get; }

        public ConsultaDePagamentoDeTituloUserControl()
        {
            InitializeComponent();
            // The view model gets this control's method as a delegate, so it can trigger column
            // visibility updates without referencing the grid.
            ViewModel = new ConsultaDePagamentoDeTituloViewModel()
            {
                AtribuiVisibilidadeDasColunas = AtribuiVisibilidadeDasColunas
            };
            DataContext = ViewModel;
        }

        public bool AtribuiVisibilidadeDasColunas()
        {
            // Columns are addressed by fixed position, so indices 3 to 8 must match the column
            // order declared in the XAML; hidden columns are collapsed and take no space.
            gridPagamentos.Columns[3].Visibility = ViewModel.IsValorPrincipalVisivel ? Visibility.Visible : Visibility.Collapsed;
            gridPagamentos.Columns[4].Visibility = ViewModel.IsValorDosDescontosVisivel ? Visibility.Visible : Visibility.Collapsed;
            gridPagamentos.Columns[5].Visibility = ViewModel.IsValorDaMultaVisivel ? Visibility.Visible : Visibility.Collapsed;
            gridPagamentos.Columns[6].Visibility = ViewModel.IsValorDosJurosVisivel ? Visibility.Visible : Visibility.Collapsed;
            gridPagamentos.Columns[7].Visibility = ViewModel.IsValorDeOutrosAcrescimosVisivel ? Visibility.Visible : Visibility.Collapsed;
            gridPagamentos.Columns[8].Visibility = ViewModel.IsValorDaVariacaoCambialVisivel ? Visibility.Visible : Visibility.Collapsed;

            return true;
        }
    }
}
