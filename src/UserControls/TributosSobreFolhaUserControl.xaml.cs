/*
 * Hosts a WPF screen with a tree and a grid of tax records, plus detail panels for the selected
 * record. The constructor builds the view model and hands it two dialog methods as delegates.
 * These dialogs are owned by a native window handle. Buttons, keys, grid sorting and selection,
 * and tree selection all forward to view-model members. Grid and tree sources are bound only once
 * the control has loaded. When the view model raises TributoCarregado, parts of the loaded record
 * are copied into four embedded consultation controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using DataTransfer.DTO;
using IxsaVan.selecao.Views;
using IxsaVan.Views;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using Task = System.Threading.Tasks.Task;

namespace PelvoVo.UserControls
{
    /// <summary>
    /// Interaction logic for TributosSobreFolhaUserControl.xaml
    /// </summary>
    public partial class TributosSobreFolhaUserControl : UserControl
    {
        /// <summary>
        /// Native window handle set as owner of the dialogs opened by EditaTributo and ConsultaLog,
        /// so they stay tied to that host window.
        /// </summary>
        private readonly IntPtr parentOwner;
        private readonly IxsaVan.ViewServices viewServices = new IxsaVan.ViewServices();
        private readonly TributosSobreFolhaViewModel viewModel;

        public TributosSobreFolhaUserControl(IntPtr parentOwner)
        {
            this.parentOwner = parentOwner;
            // The view model receives these two methods as delegates, so dialog windows are
            // created here rather than in the view model.
            this.viewModel = new TributosSobreFolhaViewModel
            {
                EditaTributo = EditaTributo,
                ConsultaLog = ConsultaLog
            };
            InitializeComponent();
            // DataContext is assigned after InitializeComponent so bindings declared in XAML
            // resolve against this view model.
            this.DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            // Column preferences are looked up by the class name, "TributosSobreFolhaUserControl",
            // and applied to the grid.
            Facilities.classes.PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, gridTributos);
            viewModel.TributoCarregado += viewModel_TributoCarregado;
        }

        public bool EditaTributo(TributoSobreFolhaDTO tributo)
        {
            var view = new TributoSobreFolhaView(tributo);
            WindowInteropHelper wih = new WindowInteropHelper(view);
            wih.Owner = parentOwner;
            var dialogResult = view.ShowDialog();
            // ShowDialog returns bool?; a null or false result yields false, and only an explicit
            // true yields true.
            return dialogResult != null && (bool)dialogResult;
        }

        public bool ConsultaLog(TransacoesRealizadasDTO transacoes, string titulo)
        {
            Window view = new TransacoesPorOrigemView(transacoes, titulo);
            WindowInteropHelper wih = new WindowInteropHelper(view);
            wih.Owner = parentOwner;
            var dialogResult = view.ShowDialog();
            return dialogResult != null && (bool)dialogResult;
        }

        public object ApresentaPdf(string fileName)
        {
            try
            {
                // A viewer exception is reported through viewServices instead of propagating; the
                // method returns null in every case.
                PdfUtility.PdfViewer.View(fileName);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            return null;
        }

        public EmpresaDTO SelecionaEmpresa(List<EmpresaDTO> empresas, int idEmpresaInicial)
        {
            var view = new SelecaoDeEmpresaView(empresas, idEmpresaInicial);
            view.ShowDialog();
            // The selection is read only when the Windows Forms result is OK, otherwise null; the
            // form is disposed after reading it.
            EmpresaDTO result = view.DialogResult == System.Windows.Forms.DialogResult.OK ? view.EmpresaSelecionada : null;
            view.Dispose();
            return result;
        }

        private void view_Loaded(object sender, RoutedEventArgs e)
        {
            treeView.ItemsSource = viewModel.Nodes;
            // The tree height is copied once, at load time, from the control's current
            // ActualHeight; resizing later does not update it here.
            treeView.Height = ActualHeight;
            gridTributos.ItemsSource = viewModel.Tributos;
        }

        private void view_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than these four fall through untouched, and e.Handled is never set, so
            // every key keeps routing.
            switch (e.Key)
            {
                case Key.Insert:
                    viewModel.IncluiTributo();
                    break;
                case Key.F2:
                    viewModel.AlteraTributo();
                    break;
                case Key.Delete:
                    viewModel.ExcluiTributos();
                    break;
                case Key.F5:
                    viewModel.AtualizaArvore();
                    break;

            }
        }

        private void gridSplitter_MouseEnter(object sender, MouseEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.SizeWE;
        }

        private void gridSplitter_MouseLeave(object sender, MouseEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Arrow;
        }

        private void btIncluirTributo_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.IncluiTributo();
        }

        private void btAlterarTributo_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AlteraTributo();
        }

        private void btExcluirTributos_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ExcluiTributos();
        }

        private void gridTributos_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            // Marking the event handled suppresses the DataGrid's own sort. The view model sorts
            // by SortMemberPath, and the header arrow then mirrors Tributos.SortDirection.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            e.Column.SortDirection = viewModel.Tributos.SortDirection;
        }

        private void gridTributos_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each change replaces the whole selection with a fresh list; the Cast throws if the
            // grid holds items of another type.
            viewModel.TributosSelecionados = gridTributos.SelectedItems.Cast<TributosSobreFolhaViewModel.TributoVM>().ToList();
        }

        private void gridTributos_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            viewModel.AlteraTributo();
        }

        private void treeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The as-cast gives null when nothing is selected or the item is not a TreeItem.
            viewModel.NodeSelecionado = treeView.SelectedItem as Presentation.Infra.Tree.TreeItem;
        }

        private void btAtualizarArvore_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AtualizaArvore();
        }

        private void btAtualizarDetalhesDoTributo(object sender, RoutedEventArgs e)
        {
            viewModel.AtualizaDetalhesDoTributo();
        }


        private void btConsultarHistorico_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ConsultaHistoricoDoTributo();
        }

        private void viewModel_TributoCarregado(object sender, EventArgs e)
        {
            try
            {
                // Any exception here, for example a null Tributo, skips the remaining assignments
                // and is discarded. Panels after the failing line keep their earlier values.
                consultaDeContaAPagarUserControl.ViewModel.ContaAPagar = viewModel.Tributo.ContaAPagar;
                consultaDePagamentosUserControl.ViewModel.Pagamentos = viewModel.Tributo.Pagamentos;
                consultaDeProvisaoContabilUserControl.ViewModel.Lancamento = viewModel.Tributo.ProvisaoContabil;
                consultaDeProvisaoContabilUserControl.ViewModel.Titulo = "Provisão Contábil";
                consultaDeDocumentosAnexadosUserControl.ViewModel.DocumentosAnexados = viewModel.Tributo.DocumentosAnexados;
                consultaDeDocumentosAnexadosUserControl.ViewModel.IdOrigem = viewModel.Tributo.Id;
                consultaDeDocumentosAnexadosUserControl.ViewModel.Origem = "Tributo Sobre Folha";
            }
            catch
            {
            }
        }
    }
}
