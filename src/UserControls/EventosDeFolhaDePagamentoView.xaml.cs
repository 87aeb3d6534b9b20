/*
 * Code-behind for a list screen that binds gridEventos to EventosDeFolhaDePagamentoViewModel and
 * forwards buttons, shortcut keys, double clicks and grid events to it. The view model gets its
 * edit dialog through the EditaEvento delegate, so it decides when an edit happens while this
 * class opens the modal window under the native parentOwner handle. Selection is pushed into the
 * view model on every change, and sorting is done by the view model rather than by the grid.
 * Export turns the grid as shown into an Excel or PDF document, and column preferences are loaded
 * and edited under the class name as key.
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
    public partial class EventosDeFolhaDePagamentoView
    {
        /// <summary>
        /// Native window handle used as owner of the edit dialogs this control opens, so they are
        /// owned by the host even when it is not a WPF window.
        /// </summary>
        private readonly IntPtr parentOwner;
        private readonly ViewServices viewServices = new ViewServices();
        private readonly EventosDeFolhaDePagamentoViewModel viewModel;
        public EventosDeFolhaDePagamentoView(IntPtr parentOwner)
        {
            this.parentOwner = parentOwner;

            // Handing EditaEvento to the view model lets its include and alter actions open the
            // dialog without the view model creating WPF windows itself.
            viewModel = new EventosDeFolhaDePagamentoViewModel
            {
                EditaEvento = EditaEvento
            };
            // Data is loaded before InitializeComponent, so the grid has rows as soon as
            // ItemsSource is set below.
            viewModel.Atualiza();
            InitializeComponent();
            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridEventos.ItemsSource = viewModel.EventosVM;
            // The type name is the key for saved column preferences; btSelecionarColunas_OnClick
            // passes the same key, so choices made there are applied here next time.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridEventos);
        }

        /// <summary>
        /// Opens the edit window modally and returns true only when it closes with DialogResult
        /// true; a null result counts as false.
        /// </summary>
        public bool EditaEvento(EventoDeFolhaDePagamentoDTO evento)
        {
            var view = new PelvoVo.Views.EventoDeFolhaDePagamentoView(evento);
            // Setting Owner through WindowInteropHelper makes the native parentOwner handle the
            // dialog's owner window.
            var parentHandle = new WindowInteropHelper(view)
            {
                Owner = parentOwner
            };
            return view.ShowDialog().GetValueOrDefault();
        }

        /// <summary>
        /// Shortcuts mirror the buttons: Insert includes, Delete excludes, F2 alters, F5 reloads;
        /// any other key is left alone.
        /// </summary>
        private void view_OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Insert:
                    viewModel.IncluiEvento();
                    break;
                case Key.Delete:
                    viewModel.ExcluiEventos();
                    break;
                case Key.F2:
                    viewModel.AlteraEvento();
                    break;
                case Key.F5:
                    viewModel.Atualiza();
                    break;
            }
        }

        private void gridEventos_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            // Marking the event handled stops the DataGrid from sorting its own view; the view
            // model orders the collection instead.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            // The header arrow is copied from the collection so it shows the direction the view
            // model applied.
            e.Column.SortDirection = viewModel.EventosVM.SortDirection;
        }

        private void gridEventos_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            viewModel.AlteraEvento();
        }

        private void gridEventos_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new list is built on every change, so the view model holds a copy of the current
            // selection rather than the grid's live collection.
            viewModel.EventosSelecionados = gridEventos.SelectedItems.Cast<EventosDeFolhaDePagamentoViewModel.EventoVM>().ToList();
        }

        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                // The grid as displayed is exported with the application name and a fixed report
                // title.
                WpfXlsViewer.View(gridEventos, Context.NomeDoAplicativo, "118 - Eventos de Folha de Pagamento");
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
                // Cancelling the print settings returns before any work; the finally block still
                // resets the cursor.
                if (config.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                viewServices.ShowWaitCursor();
                // The paper combo's index is passed as is, and orientation is landscape only when
                // the combo text is exactly "Paisagem"; any other text passes false.
                var indice = config.cbPapel.SelectedIndex;
                var landscape = config.cbOrientacao.Text == "Paisagem";
                // The grid is built into a PDF, written out through FileWriter, and the result is
                // opened in PdfViewer.
                PdfViewer.View(FileWriter.Write(WpfPdfBuilder.Build(indice, gridEventos, "Eventos de Folha de Pagamento", null, Context.NomeDoAplicativo, landscape)));
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                // Runs on success, on error and on the early return after a cancelled dialog.
                viewServices.ShowDefaultCursor();
            }
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e)
        {
            // Uses the same key as the constructor's preference lookup.
            var view = new SelecaoDeColunasView(gridEventos, GetType().Name);
            // The layout is refreshed only when the column dialog is confirmed.
            if (view.ShowDialog().GetValueOrDefault())
                gridEventos.UpdateLayout();
        }

        private void btIncluir_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.IncluiEvento();
        }

        private void btAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AlteraEvento();
        }

        private void btExcluir_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ExcluiEventos();
        }

        private void btExportar_OnClick(object sender, RoutedEventArgs e)
        {
            // The export choices live in this popup; the button only opens it.
            popupExportar.IsOpen = true;
        }
    }
}
