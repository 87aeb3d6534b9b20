/*
 * Code-behind for a list screen that binds gridReceitas to ReceitasESocialViewModel and passes
 * button clicks, shortcut keys, double clicks and grid events on to it. The view model receives
 * EditaReceita as a delegate, so it triggers edits while this class opens the modal
 * ReceitaESocialView under the native parentOwner handle. Every selection change is copied into
 * the view model, and sort requests are redirected to the view model instead of the grid. Exports
 * render the grid to Excel or PDF, and column preferences are stored under the class name.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using IxsaVan;
using IxsaVan.generico;
using IxsaVan.Interfaces;
using IxsaVan.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using PdfUtility;
using Presentation.Infra.Context;

namespace PelvoVo.UserControls
{
    public partial class ReceitasESocialUserControl
    {
        /// <summary>
        /// Native handle that becomes owner of each ReceitaESocialView opened here, so the dialog
        /// is tied to a host that may not be a WPF window.
        /// </summary>
        private readonly IntPtr parentOwner;
        private readonly ViewServices viewServices = new ViewServices();
        private readonly ReceitasESocialViewModel viewModel;
        public ReceitasESocialUserControl(IntPtr parentOwner)
        {
            this.parentOwner = parentOwner;

            // The delegate lets the view model's include and alter actions show the dialog without
            // knowing about WPF windows.
            viewModel = new ReceitasESocialViewModel
            {
                EditaReceita = EditaReceita
            };
            // Loading runs before InitializeComponent, so rows are ready when ItemsSource is
            // assigned.
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridReceitas.ItemsSource = viewModel.ReceitasVM;
            // Keyed by type name, the same key btSelecionarColunas_OnClick hands to the column
            // dialog.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridReceitas);
        }

        /// <summary>
        /// Returns true only when the dialog ends with DialogResult true; closing it without a
        /// result yields false.
        /// </summary>
        public bool EditaReceita(ReceitaESocialDTO receita)
        {
            var view = new ReceitaESocialView(receita);
            // The interop helper assigns the native parentOwner handle as owner of the WPF dialog.
            var parentHandle = new WindowInteropHelper(view)
            {
                Owner = parentOwner
            };
            return view.ShowDialog().GetValueOrDefault();
        }

        /// <summary>
        /// Insert, Delete, F2 and F5 run the same actions as the include, exclude, alter and
        /// refresh buttons; other keys do nothing here.
        /// </summary>
        private void view_OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Insert:
                    viewModel.IncluiReceita();
                    break;
                case Key.Delete:
                    viewModel.ExcluiReceitas();
                    break;
                case Key.F2:
                    viewModel.AlteraReceita();
                    break;
                case Key.F5:
                    viewModel.Atualiza();
                    break;
            }
        }

        private void gridReceitas_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            // Handling the event suppresses the grid's built-in sort, leaving ordering to the view
            // model.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            // The column's arrow follows the direction the view model's collection reports.
            e.Column.SortDirection = viewModel.ReceitasVM.SortDirection;
        }

        private void gridReceitas_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            viewModel.AlteraReceita();
        }

        private void gridReceitas_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each change replaces the view model's list with a fresh copy of the grid's selected
            // rows.
            viewModel.ReceitasSelecionadas = gridReceitas.SelectedItems.Cast<ReceitasESocialViewModel.ReceitaVM>().ToList();
        }

        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                // Exports the visible grid with the application name and a fixed title.
                WpfXlsViewer.View(gridReceitas, Context.NomeDoAplicativo, "259 - Códigos de receitas do e-Social");
                viewServices.ShowDefaultCursor();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        private void miExportarParaPdf_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var config = new FConfiguraImpressao();
                // If the print settings are not confirmed the method returns; finally still
                // restores the cursor.
                if (config.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                viewServices.ShowWaitCursor();
                var indice = config.cbPapel.SelectedIndex;
                // Paper is passed as the combo's index; landscape is true only for the exact text
                // "Paisagem".
                var landscape = config.cbOrientacao.Text == "Paisagem";
                // Builds the PDF from the grid, writes it with FileWriter and opens the result in
                // PdfViewer.
                PdfViewer.View(FileWriter.Write(WpfPdfBuilder.Build(indice, gridReceitas, "Códigos de Receitas do e-Social", null, Context.NomeDoAplicativo, landscape)));
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                // Restores the cursor on success, on failure and after a cancelled dialog.
                viewServices.ShowDefaultCursor();
            }
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e)
        {
            var view = new SelecaoDeColunasView(gridReceitas, GetType().Name);
            // Layout is refreshed only when the column selection is confirmed.
            if (view.ShowDialog().GetValueOrDefault())
                gridReceitas.UpdateLayout();
        }

        private void btIncluir_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.IncluiReceita();
        }

        private void btAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AlteraReceita();
        }

        private void btExcluir_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ExcluiReceitas();
        }

        private void btExportar_OnClick(object sender, RoutedEventArgs e)
        {
            // Only opens the popup that holds the export choices.
            popupExportar.IsOpen = true;
        }
    }
}
