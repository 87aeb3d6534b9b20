/*
 * Code-behind for a grid of title payments filtered by a date range, companies and suppliers. The
 * constructor loads data through the view model and binds the grid, then applies the saved column
 * preferences keyed by the class name. The company and supplier pop-up selectors are filled on
 * their first opening, and their id and name selections flow back into the view model through
 * PropertyChanged. Refresh, sorting and applying or cancelling the filter are delegated to the
 * view model. The Excel export, PDF export and column chooser all work on the grid as it is
 * displayed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Facilities.classes;
using GRBase;
using PelvoVo.ViewModels;
using System.Windows.Controls.Primitives;
using Presentation.Infra.Context;
using GRBase.generico;
using GRBase.Views;

namespace PelvoVo.UserControls
{
    public partial class PagamentosDeTitulosView
    {
        /// <summary>
        /// One instance is passed into the view model's constructor, so cursor changes and error
        /// display from both sides go through the same object.
        /// </summary>
        private readonly ViewServices viewServices = new ViewServices();
        private readonly PagamentosDeTitulosViewModel viewModel;
       
        public PagamentosDeTitulosView()
        {
            // Atualiza runs before InitializeComponent, so data is loaded before any XAML element
            // exists. The grid's ItemsSource and the search box's ViewModel are then assigned in
            // code rather than by binding.
            viewModel = new PagamentosDeTitulosViewModel(viewServices);
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridPagamentos.ItemsSource = viewModel.Pagamentos;
            // The key is GetType().Name, the same key that btSelecionarColunas_OnClick passes to
            // SelecaoDeColunasView, so the column choices saved there are found here.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridPagamentos);
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        /// <summary>
        /// The picker only helps with input. A picked date is copied into tbDataInicial as
        /// dd/MM/yyyy; for example, 5 March 2024 becomes 05/03/2024. The text is pushed to its
        /// binding source at once, and the picker is emptied again. Clearing the picker can raise
        /// this event with no date, and the early return ends that pass without touching the text
        /// box.
        /// </summary>
        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataInicial;
            if (datePicker != null && datePicker.SelectedDate == null) return;

            if (datePicker != null) textBox.Text = datePicker.SelectedDate.GetValueOrDefault().ToString("dd/MM/yyyy");
            // The text is pushed through the binding explicitly, so the view model gets the date
            // now instead of waiting for the binding's own update trigger. If sender is not a
            // DatePicker, the current text is pushed unchanged.
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            if (datePicker != null) datePicker.Text = "";
        }

        /// <summary>
        /// This follows the same flow as the initial-date handler, but writes into tbDataFinal.
        /// </summary>
        private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataFinal;
            if (datePicker != null && datePicker.SelectedDate == null) return;
            if (datePicker != null) textBox.Text = datePicker.SelectedDate.GetValueOrDefault().ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            if (datePicker != null) datePicker.Text = "";
        }

        private void btEmpresas_OnClick(object sender, RoutedEventArgs e)
        {
            // Empresas is null only before the first opening. The company list, the current ids
            // and the PropertyChanged subscription are therefore set once, so the handler is never
            // attached twice and later openings keep the selector as the user left it.
            if (selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
            {
                selecaoDeEmpresasUserControl.ViewModel.Empresas = viewModel.Empresas;
                selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
                selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += selecaoDeEmpresas_PropertyChanged;
            }

            popupEmpresas.IsOpen = true;
        }

        /// <summary>
        /// Each selector change is mirrored into the view model according to the property name
        /// raised; any other property name is ignored.
        /// </summary>
        private void selecaoDeEmpresas_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IdsSelecionados":
                    viewModel.IdsEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados;
                    break;
                case "NomesSelecionados":
                    viewModel.NomesDasEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados;
                    break;
            }
        }

        /// <summary>
        /// This sets up the supplier selector lazily in the same way as the company selector, using
        /// the view model's supplier list and selected ids.
        /// </summary>
        private void btFornecedores_OnClick(object sender, RoutedEventArgs e)
        {
            if (selecaoDeFornecedoresUserControl.ViewModel.ClientesFornecedores == null)
            {
                selecaoDeFornecedoresUserControl.ViewModel.ClientesFornecedores = viewModel.Fornecedores;
                selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados = viewModel.IdsFornecedoresSelecionados;
                selecaoDeFornecedoresUserControl.ViewModel.PropertyChanged += selecaoDeFornecedores_PropertyChanged;
            }

            popupFornecedores.IsOpen = true;
        }

        /// <summary>
        /// Supplier ids and names are copied into the view model's supplier filter; other
        /// notifications fall through untouched.
        /// </summary>
        private void selecaoDeFornecedores_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IdsSelecionados":
                    viewModel.IdsFornecedoresSelecionados = selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados;
                    break;
                case "NomesSelecionados":
                    viewModel.NomesDosFornecedoresSelecionados = selecaoDeFornecedoresUserControl.ViewModel.NomesSelecionados;
                    break;
            }
        }

        private void btCancelar_OnClick(object sender, RoutedEventArgs e)
        {
            // The view model restores its filter first, and both selectors are reset from the
            // restored ids. The selectors report that reset back as an edit, so the filter is
            // cancelled once more to hide its buttons again.
            viewModel.CancelaFiltro();
            selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
            selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados = viewModel.IdsFornecedoresSelecionados;
            viewModel.CancelaFiltro();
        }

        private void btOk_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AplicaFiltro();
        }
        /// <summary>
        /// Setting Handled stops the DataGrid from sorting its own view. The view model orders the
        /// collection, and the column arrow is set from the direction the collection reports, so
        /// the arrow matches the order that was actually applied.
        /// </summary>
        private void gridPagamentos_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            e.Column.SortDirection = viewModel.Pagamentos.SortDirection;
        }

        /// <summary>
        /// The grid is exported as displayed to the spreadsheet viewer under a fixed report title.
        /// Any exception is shown through viewServices rather than propagating out of the click.
        /// </summary>
        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                ExcelUtility.WpfXlsViewer.View(gridPagamentos, Context.NomeDoAplicativo, "246 - Pagamentos de Títulos");
                viewServices.ShowDefaultCursor();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        /// <summary>
        /// A modal dialog asks for the paper size and orientation, and the export stops unless the
        /// dialog is confirmed with OK. The finally block resets the cursor on every path,
        /// including that early return. The paper combo's index is passed as the paper choice, and
        /// only the exact text Paisagem selects landscape. The built document is written with
        /// FileWriter.Write and the result is opened in the viewer.
        /// </summary>
        private void miExportarParaPdf_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var configuraExportacao = new FConfiguraImpressao();
                if (configuraExportacao.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                viewServices.ShowWaitCursor();

                var indexPapelSelecionado = configuraExportacao.cbPapel.SelectedIndex;
                var orientacaoPaisagem = configuraExportacao.cbOrientacao.Text == "Paisagem";
                PdfUtility.PdfViewer.View(FileWriter.Write(PdfUtility.WpfPdfBuilder.Build(indexPapelSelecionado, gridPagamentos, "Pagamentos de Títulos", null, Context.NomeDoAplicativo, orientacaoPaisagem)));
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// The column chooser works on this grid under the class-name key. ShowDialog returns a
        /// nullable bool, so the layout is refreshed only when it returns an explicit true; false
        /// or null leaves the grid as it is.
        /// </summary>
        private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e)
        {
            var selecaoDeColunasView = new SelecaoDeColunasView(gridPagamentos, GetType().Name);
            var foiSalvo = selecaoDeColunasView.ShowDialog();

            if (foiSalvo == true)
                gridPagamentos.UpdateLayout();
        }

        /// <summary>
        /// SelectAll is queued on the dispatcher, so it runs after the focus change finishes.
        /// Without this, a mouse click that places the caret would undo the selection.
        /// </summary>
        private void tbData_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = (System.Windows.Controls.TextBox)sender;
            textBox.Dispatcher.BeginInvoke(new Action(() => textBox.SelectAll()));
        }

        private void btExportar_OnClick(object sender, RoutedEventArgs e)
        {
            popupExportar.IsOpen = true;
        }
    }
}
