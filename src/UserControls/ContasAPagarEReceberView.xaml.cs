/*
 * Code-behind for a screen whose view model loads Pagamentos into gridPagamentos and filters them
 * by a date range and by Empresas and Fornecedores selections made in two popups. Each popup's
 * view model is filled from the main one on first opening and reports edits back through
 * PropertyChanged. The main view model holds those edits until OK applies the filter or Cancel
 * rolls it back. Sorting is left to the view model, and the grid can be exported to Excel or PDF
 * and have its columns chosen, with column preferences keyed by this type's name.
 */
using System;
using System.Windows.Controls;
using IxsaVan;
using IxsaVan.generico;
using IxsaVan.UserControls;
using IxsaVan.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using Presentation.Infra.Context;
using MenuItem = System.Windows.Controls.MenuItem;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace PelvoVo.UserControls
{
    public partial class ContasAPagarEReceberView : UserControl
    {
        /// <summary>
        /// Created once in the constructor and used by every handler. It receives viewServices, so
        /// the view model and this view share one instance for cursors and errors.
        /// </summary>
        private readonly ContasAPagarEReceberViewModel viewModel;
        private readonly ViewServices viewServices = new ViewServices();

        public ContasAPagarEReceberView()
        {
            viewModel = new ContasAPagarEReceberViewModel(viewServices);
            // Atualiza runs before InitializeComponent, so data is loaded before the XAML exists.
            // The assignments below use named elements and must stay after InitializeComponent.
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridPagamentos.ItemsSource = viewModel.Pagamentos;
            
            // The key is this type's name, and btSelecionarColunas_OnClick passes the same key to
            // the column dialog, so both work on one set of preferences.
            Facilities.classes.PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridPagamentos);
        }

        private void btAtualizar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }
        
        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataInicial;
            // Clearing the picker below sets its date back to null and can raise this event a
            // second time; this return ends that call.
            if (datePicker.SelectedDate == null) return;
            // Day 5 of month 3 becomes "05/03/" followed by the four-digit year.
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            // Pushes the text to the bound source at once, instead of waiting for the binding's
            // own update trigger.
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // The picker only serves to choose a date; the text box remains the single place that
            // holds the value.
            datePicker.Text = "";
        }

        private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {            
            var datePicker = sender as DatePicker;
            var textBox = tbDataFinal;
            // Same flow as the initial date, writing into tbDataFinal instead.
            if (datePicker.SelectedDate == null) return;
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }
        
        private void btEmpresas_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // The popup's list is null only before its first opening. The lists are therefore
            // copied and the handler subscribed just once, and later clicks reopen the popup with
            // its current state.
            if (selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
            {
                selecaoDeEmpresasUserControl.ViewModel.Empresas = viewModel.Empresas;
                selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;            
                selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += selecaoDeEmpresas_PropertyChanged;
            }
            popupEmpresas.IsOpen = true;
        }
        
        private void selecaoDeEmpresas_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the ids and the names are copied back. Any other property change on the popup's
            // view model is ignored.
            switch (e.PropertyName)
            {
                case nameof(selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados):
                {
                    viewModel.IdsEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados;

                    break;
                }

                case nameof(selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados):
                {
                    viewModel.NomesDasEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados;
                    
                    break;
                }
            }
        }

        private void btFornecedores_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Fornecedores from the main view model fills the popup's ClientesFornecedores. As
            // with the companies popup, this setup and the subscription happen only on the first
            // opening.
            if (selecaoDeFornecedoresUserControl.ViewModel.ClientesFornecedores == null)
            {
                selecaoDeFornecedoresUserControl.ViewModel.ClientesFornecedores = viewModel.Fornecedores;
                selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados = viewModel.IdsFornecedoresSelecionados;            
                selecaoDeFornecedoresUserControl.ViewModel.PropertyChanged += selecaoDeFornecedores_PropertyChanged;
            }
            popupFornecedores.IsOpen = true;
        }
        
        private void selecaoDeFornecedores_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Mirrors the companies handler, copying ids and names into the supplier properties of
            // the main view model.
            switch (e.PropertyName)
            {
                case nameof(selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados):
                {
                    viewModel.IdsFornecedoresSelecionados = selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados;

                    break;
                }

                case nameof(selecaoDeFornecedoresUserControl.ViewModel.NomesSelecionados):
                {
                    viewModel.NomesDosFornecedoresSelecionados = selecaoDeFornecedoresUserControl.ViewModel.NomesSelecionados;
                    
                    break;
                }
            }
        }

        private void btCancelar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // The view model restores its filter first, and both popups are reset from the restored
            // ids. The popups report that reset back as an edit, so the filter is cancelled once
            // more to hide its buttons again.
            viewModel.CancelaFiltro();
            selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
            selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados = viewModel.IdsFornecedoresSelecionados;
            viewModel.CancelaFiltro();
        }

        private void btOk_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void gridPagamentos_OnSorting(object sender, System.Windows.Controls.DataGridSortingEventArgs e)
        {
            // Marking the event handled stops the DataGrid's built-in sort, so only the view model
            // orders Pagamentos.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            // The column arrow is copied from the collection's SortDirection, so it shows the
            // direction Ordena chose rather than the grid's own toggle.
            e.Column.SortDirection = viewModel.Pagamentos.SortDirection;
        }

        private void miExportarParaExcel_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                // The grid itself is handed to the exporter, together with the application name
                // and a fixed sheet title.
                ExcelUtility.WpfXlsViewer.View(
                    gridPagamentos,
                    Context.NomeDoAplicativo,
                    "246 - Pagamentos de Títulos");

                viewServices.ShowDefaultCursor();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        private void miExportarParaPdf_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                FConfiguraImpressao frm = new FConfiguraImpressao();
                // Returning here, before the wait cursor is shown, still runs the finally block
                // below.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                viewServices.ShowWaitCursor();

                // SelectedIndex is -1 when no paper is chosen, and the index goes to the builder
                // unchanged.
                int papel = frm.cbPapel.SelectedIndex;
                // True only when the orientation box text is exactly "Paisagem". It is passed as
                // the builder's last argument.
                bool orientacaoRetrato = frm.cbOrientacao.Text == @"Paisagem";

                // The builder's output is written by FileWriter, and whatever Write returns is
                // opened by the PDF viewer.
                PdfUtility.PdfViewer.View(Facilities.classes.FileWriter.Write(PdfUtility.WpfPdfBuilder.Build(papel,
                    gridPagamentos,
                    "Pagamentos de Títulos",
                    null,
                    Context.NomeDoAplicativo,
                    orientacaoRetrato)));
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                // Runs on success, on error and on the early return alike.
                viewServices.ShowDefaultCursor();
            }
        }

        private void btSelecionarColunas_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SelecaoDeColunasView dialogo = new SelecaoDeColunasView(gridPagamentos, GetType().Name);
            // The layout is refreshed only when the dialog returns true.
            if (dialogo.ShowDialog() == true)
            {
                gridPagamentos.UpdateLayout();
            }
        }

        private void tbData_OnGotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // SelectAll is queued on the dispatcher so it runs after the current focus handling
            // finishes, where a mouse click placing the caret would otherwise undo the selection.
            textBox.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                textBox.SelectAll();
            }));
        }

        private void btExportar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            popupExportar.IsOpen = true;            
        }
    }
}
