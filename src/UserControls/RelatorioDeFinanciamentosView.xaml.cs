/*
 * A WPF user control that shows a grid of Parcelas from its view model and turns user actions into
 * view model calls: refresh, date range, company and supplier selection, per-field filters,
 * sorting, column choice and export to Excel or PDF. The constructor creates the view model with
 * this control as its view, loads data, then binds the grid and applies saved column preferences.
 * The company and supplier popups are seeded on first open, and from then on their view models
 * push selected ids and names back through PropertyChanged handlers. The view model can reach back
 * into this control through IRelatorioDeFinanciamentosView, which the public methods below
 * implement.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Domain.selectable;
using Facilities.classes;
using GRBase;
using GRBase.generico;
using GRBase.selecao;
using GRBase.UserControls;
using GRBase.viewModel;
using GRBase.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridRow = System.Windows.Controls.DataGridRow;

namespace PelvoVo.UserControls
{
    public partial class RelatorioDeFinanciamentosView : System.Windows.Controls.UserControl, IRelatorioDeFinanciamentosView
    {
        /// <summary>
        /// Holds the filter state and the Parcelas collection for the whole control; it is created
        /// with this control as its view, so both refer to each other for the control's lifetime.
        /// </summary>
        private readonly RelatorioDeFinanciamentosViewModel viewModel;
        private readonly ViewServices viewServices = new ViewServices();

        public RelatorioDeFinanciamentosView()
        {
            viewModel = new RelatorioDeFinanciamentosViewModel(this);
            // Atualiza runs before InitializeComponent, so no named control exists yet; anything
            // this first load triggers must not reach gridParcelas or other XAML elements, which
            // are still null here.
            viewModel.Atualiza();

            InitializeComponent();

            DataContext = viewModel;
            textBoxLocalizar.ViewModel = viewModel;
            gridParcelas.ItemsSource = viewModel.Parcelas;
            // Preferences are looked up by the control's type name, the same key passed to
            // SelecaoDeColunasView in btSelecionarColunas_OnClick.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridParcelas);
        }

        /// <summary>
        /// Shows a modal WinForms dialog over the given options and returns true only when it
        /// closes with OK; any other result, including closing the window, gives false.
        /// </summary>
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            Form formSelecao = new FSelecionaOpcoes(opcoes);
            formSelecao.ShowDialog();
            return formSelecao.DialogResult == System.Windows.Forms.DialogResult.OK;
        }

        public void RemoveColuna(string nomeDaPropriedade)
        {
            // A property with no matching column is ignored, and removal only affects this grid
            // instance.
            DataGridColumn coluna = gridParcelas.FindColumn(nomeDaPropriedade);

            if (coluna != null)
            {
                gridParcelas.Columns.Remove(coluna);
            }
        }

        /// <summary>
        /// Runs on every Loaded event; once JurosIncorridos is gone, a later load finds no column
        /// and RemoveColuna does nothing.
        /// </summary>
        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!viewModel.IsJurosIncorridosVisiveis)
            {
                RemoveColuna("JurosIncorridos");
            }
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The picked date is copied into the text box as dd/MM/yyyy, and the binding is pushed
            // at once so the view model gets the new start date without waiting for the text box
            // to lose focus. Clearing the picker afterwards raises this event again with no date,
            // which the HasValue check turns into a no-op.
            DatePicker dp = sender as DatePicker;
            System.Windows.Controls.TextBox tb = tbDataInicial;
            if (!dp.SelectedDate.HasValue) return;

            tb.Text = dp.SelectedDate.Value.ToString("dd/MM/yyyy");
            tb.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateSource();
            dp.Text = "";
        }

        private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same flow as the start date, feeding tbDataFinal instead.
            DatePicker dp = sender as DatePicker;
            System.Windows.Controls.TextBox tb = tbDataFinal;
            if (!dp.SelectedDate.HasValue) return;

            tb.Text = dp.SelectedDate.Value.ToString("dd/MM/yyyy");
            tb.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateSource();
            dp.Text = "";
        }

        private void btEmpresas_OnClick(object sender, RoutedEventArgs e)
        {
            // The popup's view model is seeded only while its Empresas is null, so the first open
            // wires it up and later opens reuse it, keeping earlier selections and subscribing the
            // handler once.
            if (selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
            {
                selecaoDeEmpresasUserControl.ViewModel.Empresas = viewModel.Empresas;
                selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
                selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += selecaoDeEmpresas_PropertyChanged;
            }

            popupEmpresas.IsOpen = true;
        }

        private void selecaoDeEmpresas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ids and names arrive as separate notifications and are copied independently; other
            // property changes are ignored.
            switch (e.PropertyName)
            {
                case nameof(AbstractSelecaoDeEmpresasViewModel.IdsSelecionados):
                    viewModel.IdsEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados;
                    break;

                case nameof(AbstractSelecaoDeEmpresasViewModel.NomesSelecionados):
                    viewModel.NomesDasEmpresasSelecionadas = selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados;
                    break;
            }
        }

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

        private void selecaoDeFornecedores_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The case labels use AbstractSelecaoDeEmpresasViewModel only for the property name
            // strings, so they match whenever the supplier view model raises the same names.
            switch (e.PropertyName)
            {
                case nameof(AbstractSelecaoDeEmpresasViewModel.IdsSelecionados):
                    viewModel.IdsFornecedoresSelecionados = selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados;
                    break;

                case nameof(AbstractSelecaoDeEmpresasViewModel.NomesSelecionados):
                    viewModel.NomesDosFornecedoresSelecionados =
                        selecaoDeFornecedoresUserControl.ViewModel.NomesSelecionados;
                    break;
            }
        }

        private void btCancelar_OnClick(object sender, RoutedEventArgs e)
        {
            // The view model restores its filter first, and both popups are reset from the restored
            // ids. The popups report that reset back as an edit, so the filter is cancelled once
            // more to hide its buttons again.
            viewModel.CancelaFiltro();
            selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = viewModel.IdsEmpresasSelecionadas;
            selecaoDeFornecedoresUserControl.ViewModel.IdsSelecionados = viewModel.IdsFornecedoresSelecionados;
            viewModel.CancelaFiltro();
        }

        private void btOk_OnClick(object sender, RoutedEventArgs e)
        {
            // Commits the selections gathered since the last apply or cancel; btCancelar_OnClick
            // undoes them instead.
            viewModel.AplicaFiltro();
        }

        private void gridParcelas_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            // Marking the event handled stops the DataGrid's own sort; the view model orders
            // Parcelas itself, and the header arrow is copied back from the collection so it
            // always shows the order actually applied.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
            e.Column.SortDirection = viewModel.Parcelas.SortDirection;
        }

        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();
                // The export reads the grid as displayed, so removed or hidden columns and the
                // current sort carry over into the spreadsheet.
                ExcelUtility.WpfXlsViewer.View(gridParcelas, Context.NomeDoAplicativo,
                    "248 - Relatório de Financiamentos");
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
                FConfiguraImpressao configuraImpressao = new FConfiguraImpressao();
                // Cancelling the print setup returns before the wait cursor is shown; the finally
                // block still resets the cursor either way.
                if (configuraImpressao.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                viewServices.ShowWaitCursor();

                // The paper size is passed as the combo box index, and landscape is chosen only
                // when the orientation text is exactly "Paisagem"; any other text gives portrait.
                int tamanhoPapel = configuraImpressao.cbPapel.SelectedIndex;
                bool orientacaoPaisagem = configuraImpressao.cbOrientacao.Text == "Paisagem";

                byte[] documento = null;
                documento = WpfPdfBuilder.Build(tamanhoPapel, gridParcelas, "Relatório de Financiamentos", null,
                    Context.NomeDoAplicativo, orientacaoPaisagem).ToArray();

                // The PDF bytes are written out through FileWriter and the result is opened in the
                // viewer.
                PdfViewer.View(FileWriter.Write(documento));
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

        private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e)
        {
            // The dialog edits this grid's columns under the same preference key used in the
            // constructor; layout is refreshed only when ShowDialog returns true, while false or
            // null leave it as is.
            SelecaoDeColunasView selecaoDeColunasView = new SelecaoDeColunasView(gridParcelas, this.GetType().Name);
            if (selecaoDeColunasView.ShowDialog().GetValueOrDefault())
            {
                this.gridParcelas.UpdateLayout();
            }
        }

        private void textBox_OnGotFocus(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBox textBox = (System.Windows.Controls.TextBox) sender;

            // SelectAll is queued on the dispatcher so it runs after focus handling finishes; a
            // direct call would be undone when a mouse click places the caret.
            textBox.Dispatcher.BeginInvoke((Action) (() =>
            {
                textBox.SelectAll();
            }));
        }

        private void btExportar_OnClick(object sender, RoutedEventArgs e)
        {
            popupExportar.IsOpen = true;
        }

        private void btFiltrarNumeroDoContrato_OnClick(object sender, RoutedEventArgs e)
        {
            // Each filter button passes a fixed string naming the field to Filtra; the string, not
            // the button name, picks the field, so renaming a row property means changing the
            // matching string here.
            viewModel.Filtra("NumeroDoContrato");
        }

        private void btFiltrarNomeDoAnoAgricola_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("NomeDoAnoAgricola");
        }

        private void btFiltrarCnpjCpfDoFornecedor_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("CnpjCpfDoFornecedor");
        }

        private void btFiltrarNomeDaUnidadeDeNegocio_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("NomeDaUnidadeDeNegocio");
        }

        private void btFiltrarObjeto_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("Objeto");
        }

        private void btFiltrarNomeDaCategoria_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("NomeDaCategoria");
        }

        private void btFiltrarTipoDeRecurso_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("TipoDeRecurso");
        }

        private void btFiltrarGarantia_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("Garantia");
        }

        private void btFiltrarContaCredito_OnClick(object sender, RoutedEventArgs e)
        {
            // This button's string differs from its handler name: it filters on
            // DescricaoDaContaCredito.
            viewModel.Filtra("DescricaoDaContaCredito");
        }

        private void btFiltrarDescricaoDoImovel_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("DescricaoDoImovel");
        }

        private void btFiltrarNomeDaMoeda_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("NomeDaMoeda");
        }

        private void btFiltrarSituacaoDoCambio_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("SituacaoDoCambio");
        }

        private void btFiltrarDataVencimento_OnClick(object sender, RoutedEventArgs e)
        {
            // Date and amount fields go through the same Filtra path as the text fields above, so
            // the view model alone decides how each field type is filtered.
            viewModel.Filtra("DataVencimento");
        }

        private void btFiltrarDataPagamento_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("DataPagamento");
        }

        private void btFiltrarSaldoAPagar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Filtra("SaldoAPagar");
        }
    }
}
