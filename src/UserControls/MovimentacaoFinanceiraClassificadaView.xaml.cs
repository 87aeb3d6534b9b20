/*
 * Code-behind for a screen that shows its view model's Pagamentos in gridMovimentacao, filtered by
 * a date range and an Empresas selection made in a popup. The popup's view model is filled from
 * the main one on first opening and reports edits back through PropertyChanged. The main view
 * model keeps those edits until OK applies the filter or Cancel rolls it back. Sorting is left to
 * the view model, and the grid can be exported to Excel or PDF and have its columns chosen, with
 * preferences keyed by this type's name.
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
    public partial class MovimentacaoFinanceiraClassificadaView : UserControl
    {
        private readonly MovimentacaoFinanceiraClassificadaViewModel viewModel;
        /// <summary>
        /// Passed to the view model in the constructor, so cursor and error display go through the
        /// same instance from both sides.
        /// </summary>
        private readonly ViewServices viewServices = new ViewServices();

        public MovimentacaoFinanceiraClassificadaView()
        {
            viewModel = new MovimentacaoFinanceiraClassificadaViewModel(viewServices);
            // Data is loaded before InitializeComponent. Everything below needs the named XAML
            // elements and must follow it.
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridMovimentacao.ItemsSource = viewModel.Pagamentos;
            
            // Uses this type's name as the key, the same key btSelecionarColunas_OnClick gives the
            // column dialog.
            Facilities.classes.PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridMovimentacao);
        }

        private void btAtualizar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }
        
        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataInicial;
            // Clearing the picker below can raise this event again with no date, and that call
            // stops here.
            if (datePicker.SelectedDate == null) return;
            // Day 5 of month 3 gives "05/03/" followed by the four-digit year.
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            // Sends the new text to the bound view-model property at once.
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // Empties the picker so that the text box alone holds the chosen date.
            datePicker.Text = "";
        }

        private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {            
            var datePicker = sender as DatePicker;
            var textBox = tbDataFinal;
            // Same flow as the initial date, targeting tbDataFinal.
            if (datePicker.SelectedDate == null) return;
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }
        
        private void btEmpresas_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // A null list means the popup has never been opened. Setup and subscription happen
            // only then, so the handler is attached once and later clicks keep the popup's current
            // selection.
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
            // Copies the popup's ids or names into the main view model. Other property names fall
            // through untouched.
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

        private void btCancelar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // The view model restores its filter first, and the popup's selection is reset from the
            // restored ids, discarding unapplied changes. The popup reports that reset back as an
            // edit, so the filter is cancelled once more to hide its buttons again.
            viewModel.CancelaFiltro();
            selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
            viewModel.CancelaFiltro();
        }

        private void btOk_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void gridMovimentacao_OnSorting(object sender, System.Windows.Controls.DataGridSortingEventArgs e)
        {
            // Handling the event suppresses the DataGrid's own sorting, leaving the order to the
            // view model.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            // Keeps the column's arrow in step with the direction the view model applied.
            e.Column.SortDirection = viewModel.Pagamentos.SortDirection;
        }

        private void miExportarParaExcel_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                // Hands the grid, the application name and a fixed title to the Excel viewer.
                ExcelUtility.WpfXlsViewer.View(
                    gridMovimentacao,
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
                // An early return here skips the wait cursor but still reaches the finally block.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                viewServices.ShowWaitCursor();

                // The index is -1 if nothing is selected, and it is passed on unchanged.
                int papel = frm.cbPapel.SelectedIndex;
                // True only for the exact text "Paisagem", and passed as the builder's final
                // argument.
                bool orientacaoRetrato = frm.cbOrientacao.Text == @"Paisagem";

                // The built output is written by FileWriter, and the viewer opens what Write
                // returns.
                PdfUtility.PdfViewer.View(Facilities.classes.FileWriter.Write(PdfUtility.WpfPdfBuilder.Build(papel,
                    gridMovimentacao,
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
                // Restores the cursor on every exit path, including errors and the early return.
                viewServices.ShowDefaultCursor();
            }
        }

        private void btSelecionarColunas_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SelecaoDeColunasView dialogo = new SelecaoDeColunasView(gridMovimentacao, GetType().Name);
            // Layout is refreshed only when the dialog returns true.
            if (dialogo.ShowDialog() == true)
            {
                gridMovimentacao.UpdateLayout();
            }
        }

        private void tbData_OnGotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // Deferring SelectAll lets the current focus and click handling finish first, so the
            // selection is not replaced by the caret placement.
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
