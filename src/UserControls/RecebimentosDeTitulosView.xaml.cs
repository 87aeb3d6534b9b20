/*
 * Code-behind for a grid of title receipts filtered by a date range, companies and customers. The
 * constructor loads data through the view model and binds the grid, then applies the column
 * preferences stored under the class name. The company and customer pop-up selectors are filled
 * when first opened, and their id and name selections are copied back into the view model from
 * PropertyChanged. Refresh, sorting and applying or cancelling the filter go to the view model.
 * The exports and the column chooser work on the grid exactly as it is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Facilities.classes;
using GRBase;
using GRBase.Views;
using GRBase.generico;
using PelvoVo.ViewModels;
using System.Windows.Controls.Primitives;
using Presentation.Infra.Context;

namespace PelvoVo.UserControls
{
    public partial class RecebimentosDeTitulosView
    {
        /// <summary>
        /// The same instance is handed to the view model, so cursor and error display on both sides
        /// share one object.
        /// </summary>
        private readonly ViewServices viewServices = new ViewServices();
        private readonly RecebimentosDeTitulosViewModel viewModel;
       
        public RecebimentosDeTitulosView()
        {
            // Data is loaded with Atualiza before InitializeComponent, so it exists before the
            // XAML elements do. The grid's items and the search box's view model are then set
            // directly in code.
            viewModel = new RecebimentosDeTitulosViewModel(viewServices);
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridRecebimentos.ItemsSource = viewModel.Recebimentos;
            // The preferences are looked up by GetType().Name, which matches the key the column
            // chooser below saves under.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridRecebimentos);
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        /// <summary>
        /// A picked date is written into tbDataInicial as dd/MM/yyyy, for example 31 December 2023
        /// as 31/12/2023. The binding source is updated immediately, and the picker is cleared so
        /// it only serves as an input aid. A pass with no selected date, such as the one clearing
        /// can raise, returns early and leaves the text box alone.
        /// </summary>
        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataInicial;
            if (datePicker != null && datePicker.SelectedDate == null) return;

            if (datePicker != null) textBox.Text = datePicker.SelectedDate.GetValueOrDefault().ToString("dd/MM/yyyy");
            // The explicit UpdateSource hands the date to the view model without waiting for the
            // binding's own trigger. When sender is not a DatePicker, the existing text is pushed
            // as it is.
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            if (datePicker != null) datePicker.Text = "";
        }

        /// <summary>
        /// This does the same as the initial-date handler, targeting tbDataFinal instead.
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
            // A null company list means the selector has never been opened. The list, the selected
            // ids and the PropertyChanged handler are set only then, so the handler is not
            // subscribed twice and the selector keeps its state between openings.
            if (selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
            {
                selecaoDeEmpresasUserControl.ViewModel.Empresas = viewModel.Empresas;
                selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
                selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += selecaoDeEmpresas_PropertyChanged;
            }

            popupEmpresas.IsOpen = true;
        }

        /// <summary>
        /// The changed property name decides which company filter value in the view model is
        /// overwritten; other names do nothing.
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
        /// The customer selector is set up lazily like the company one, but is fed the view model's
        /// Clientes list and customer ids.
        /// </summary>
        private void btClientes_OnClick(object sender, RoutedEventArgs e)
        {
            if (selecaoDeClientesUserControl.ViewModel.ClientesFornecedores == null)
            {
                selecaoDeClientesUserControl.ViewModel.ClientesFornecedores = viewModel.Clientes;
                selecaoDeClientesUserControl.ViewModel.IdsSelecionados = viewModel.IdsClientesSelecionados;
                selecaoDeClientesUserControl.ViewModel.PropertyChanged += selecaoDeClientes_PropertyChanged;
            }

            popupClientes.IsOpen = true;
        }

        /// <summary>
        /// Customer ids and names are copied into the view model's customer filter; other
        /// notifications are ignored.
        /// </summary>
        private void selecaoDeClientes_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IdsSelecionados":
                    viewModel.IdsClientesSelecionados = selecaoDeClientesUserControl.ViewModel.IdsSelecionados;
                    break;
                case "NomesSelecionados":
                    viewModel.NomesDosClientesSelecionados = selecaoDeClientesUserControl.ViewModel.NomesSelecionados;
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
            selecaoDeClientesUserControl.ViewModel.IdsSelecionados = viewModel.IdsClientesSelecionados;
            viewModel.CancelaFiltro();
        }

        private void btOk_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AplicaFiltro();
        }
        /// <summary>
        /// Handled stops the DataGrid's built-in sort. The view model reorders the collection, and
        /// the column's arrow is then taken from the collection's SortDirection, so the arrow and
        /// the data always agree.
        /// </summary>
        private void gridRecebimentos_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            e.Column.SortDirection = viewModel.Recebimentos.SortDirection;
        }

        /// <summary>
        /// The grid as displayed goes to the spreadsheet viewer under a fixed report title. Any
        /// failure is reported through viewServices instead of escaping the event handler.
        /// </summary>
        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                ExcelUtility.WpfXlsViewer.View(gridRecebimentos, Context.NomeDoAplicativo, "247 - Recebimentos de Títulos");
                viewServices.ShowDefaultCursor();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        /// <summary>
        /// Paper and orientation come from a modal dialog, and nothing is exported unless it
        /// returns OK. The finally block restores the cursor on every path, the early return
        /// included. The paper combo's index is the paper choice, and only the text Paisagem means
        /// landscape. The built document passes through FileWriter.Write before it is opened in the
        /// viewer.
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
                PdfUtility.PdfViewer.View(FileWriter.Write(PdfUtility.WpfPdfBuilder.Build(indexPapelSelecionado, gridRecebimentos, "Recebimentos de Títulos", null, Context.NomeDoAplicativo, orientacaoPaisagem)));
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
        /// The chooser saves under the class-name key. Because ShowDialog returns a nullable bool,
        /// only an explicit true triggers the layout refresh.
        /// </summary>
        private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e)
        {
            var selecaoDeColunasView = new SelecaoDeColunasView(gridRecebimentos, GetType().Name);
            var foiSalvo = selecaoDeColunasView.ShowDialog();

            if (foiSalvo == true)
                gridRecebimentos.UpdateLayout();
        }

        /// <summary>
        /// Selection is deferred through the dispatcher, so the click that gave focus cannot reset
        /// the caret after all text has been selected.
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
