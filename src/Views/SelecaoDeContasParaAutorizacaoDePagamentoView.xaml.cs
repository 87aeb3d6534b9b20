/*
 * Runs a dialog for picking accounts payable to authorize for one company, with the view model
 * holding all selection state and this code-behind handling sizing and input. The constructor
 * creates the view model, binds it as DataContext and gives it a callback that opens a modal
 * option picker for the auto-filter. Clicks, the Space key and the filter buttons are forwarded to
 * the view model. The search box waits for a pause in typing before searching, using a single-shot
 * timer. OK copies the view model's result into DialogResult, and the caller then reads
 * ContasSelecionadas.
 */
using GRBase;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using PelvoVo.ViewModels;
using DataTransfer.DTO;
using GRBase.selecao;
using Domain.selectable;

namespace PelvoVo.Views
{
    /// <summary>
    /// Interaction logic for SelecaoDeContasParaAutorizacaoDePagamentoView.xaml
    /// </summary>
    public partial class SelecaoDeContasParaAutorizacaoDePagamentoView
    {
        /// <summary>
        /// Read straight from the view model, so it reflects whatever AplicaSelecao left there.
        /// </summary>
        public List<ContasAPagarDTO.Item> ContasSelecionadas
        {
            get { return viewModel.ContasSelecionadas; }
        }
        private readonly SelecaoDeContasParaAutorizacaoDePagamentoViewModel viewModel;
        private readonly ViewServices viewServices = new ViewServices();
        /// <summary>
        /// Debounce timer for the search box; each keystroke restarts it, so the search runs once,
        /// 600 ms after the last change.
        /// </summary>
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = new TimeSpan(0, 0, 0, 0, 600) };
        /// <summary>
        /// Construtor da view SelecaoDeContasParaAutorizacaoDePagamentoView
        /// </summary>
        public SelecaoDeContasParaAutorizacaoDePagamentoView(int idEmpresa)
        {
            InitializeComponent();

            viewModel = new SelecaoDeContasParaAutorizacaoDePagamentoViewModel(idEmpresa);
            DataContext = viewModel;

            // Caps the height at 95% of the WPF work area, so the view never grows taller than the
            // usable screen.
            MaxHeight = SystemParameters.WorkArea.Height * .95;

            MaterialDesignThemes.Wpf.ElevationAssist.SetElevation(this, MaterialDesignThemes.Wpf.Elevation.Dp0);

            // Lets the view model open a modal picker without referencing any window type itself.
            viewModel.SelecionaOpcoesDeAutoFiltro = SelecionaOpcoesDeAutoFiltro;

            timer.Tick += timer_Tick;
        }
        /// <summary>
        /// Returns true only when the picker closes with OK; any other close counts as cancelled.
        /// </summary>
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            var fSelecao = new FSelecionaOpcoes(opcoes);
            fSelecao.ShowDialog();
            return fSelecao.DialogResult == System.Windows.Forms.DialogResult.OK;
        }
        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Sizes the window to 80% of the working area and offsets it by 10% on each axis to
            // center it. For example, a 1920x1040 area at the origin gives 1536x832 at (192, 104).
            Width = SystemInformation.WorkingArea.Width * .8;
            Height = SystemInformation.WorkingArea.Height * .8;
            Left = SystemInformation.WorkingArea.Left + (SystemInformation.WorkingArea.Width * .1);
            Top = SystemInformation.WorkingArea.Top + (SystemInformation.WorkingArea.Height * .1);

            valorDaTag1.Visibility = viewModel.IsValorDaTag1Visible ? Visibility.Visible : Visibility.Collapsed;
            valorDaTag2.Visibility = viewModel.IsValorDaTag2Visible ? Visibility.Visible : Visibility.Collapsed;
            // The pending-items panel is the reverse of the flag: it is hidden when
            // IsDispensarConfFolha is true.
            pendencias.Visibility = viewModel.IsDispensarConfFolha ? Visibility.Collapsed : Visibility.Visible;
        }
        private void btOk_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = viewModel.AplicaSelecao();
        }
        private void gridColunas_OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != Key.Space)
            {
                return;
            }
            // The current row is cast with as, so a row of another type reaches ComutaMarcacao as
            // null.
            viewModel.ComutaMarcacao(gridContasAPagar.CurrentItem as SelecaoDeContasParaAutorizacaoDePagamentoViewModel.ContaAPagarVM);
        }
        private void grid_OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            viewModel.ComutaMarcacao(gridContasAPagar.CurrentItem as SelecaoDeContasParaAutorizacaoDePagamentoViewModel.ContaAPagarVM);
        }
        private void ckComutarMarcacoes_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ComutaMarcacoes();
            // Reset to indeterminate after each toggle, so the box works as a trigger and never
            // shows a lasting checked state.
            ckComutarMarcacoes.IsChecked = null;
        }
        private void btFiltrarFornecedor_OnClick(object sender, RoutedEventArgs e)
        {
            // These strings must match the names the view model's filter expects; renaming a
            // column property means updating them too.
            viewModel.FiltraContasAPagar("NomeDoFornecedor");
        }
        private void btFiltrarFormaDeCobranca_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.FiltraContasAPagar("FormaDeCobranca");
        }
        private void btFiltrarBanco_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.FiltraContasAPagar("NomeDoBanco");
        }
        private void btFiltrarVencimento_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.FiltraContasAPagar("DataDeVencimento");
        }
        private void tbLocalizar_OnTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            timer.Stop();
            timer.Start();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so a single pause triggers only one search.
                timer.Stop();
                viewModel.ContasAPagar.Search(tbLocalizar.Text);
            }
            catch (Exception exception)
            {
                viewServices.ShowError(exception);
            }
        }
        private void btLimparCampoLocalizar_OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                tbLocalizar.Text = string.Empty;
                // Setting Text raises TextChanged, which restarts the timer; stopping it here
                // cancels that pending search because the empty search runs at once below.
                timer.Stop();
                viewModel.ContasAPagar.Search(tbLocalizar.Text);
            }
            catch (Exception exception)
            {
                viewServices.ShowError(exception);
            }
        }
    }
}
