/*
 * Code-behind for a report screen whose grid is exported under the title "Balanço de Adiantamentos
 * a Funcionários". It creates its view model, loads data once before the XAML is initialised, then
 * binds the grid to the view model's Itens with saved column preferences applied. Handlers pass
 * user actions to the view model: refresh, applying or cancelling the filter, sorting, row
 * selection and ledger lookup. The company selector popup copies its chosen ids and names back
 * into the view model. ApresentaRazao is handed to the view model as a callback, so the view model
 * decides when the ledger dialog opens and learns whether it was confirmed.
 */
namespace PelvoVo.UserControls
{
  using DataTransfer.DTO;
  using ExcelUtility;
  using Facilities.classes;
  using IxsaVan;
  using IxsaVan.generico;
  using IxsaVan.Interfaces;
  using IxsaVan.selecao;
  using IxsaVan.UserControls;
  using IxsaVan.Views;
  using PdfUtility;
  using Presentation.Infra.Context;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;
  using WForms = System.Windows.Forms;
  using PelvoVo.ViewModels;
  using PelvoVo.Interfaces;

  /// <summary>
  /// Interaction logic for BalancoDeAdiantamentosAFuncionariosView.xaml
  /// </summary>
  public partial class BalancoDeAdiantamentosAFuncionariosView
  {
    /// <summary>
    /// The same instance is passed to the view model and used here for the wait cursor and error
    /// display, so both sides share one service object.
    /// </summary>
    private readonly ViewServices viewServices = new ViewServices();
    private readonly BalancoDeAdiantamentosAFuncionariosViewModel viewModel;

    public BalancoDeAdiantamentosAFuncionariosView()
    {
      this.viewModel = new BalancoDeAdiantamentosAFuncionariosViewModel(this.viewServices);
      // Atualiza runs before InitializeComponent, so the first load happens before any XAML-wired
      // handler or binding exists.
      this.viewModel.Atualiza();

      this.InitializeComponent();

      this.DataContext = this.viewModel;
      textBoxLocalizar.ViewModel = this.viewModel;

      this.gridItens.ItemsSource = this.viewModel.Itens;
      // Preferences are keyed by this class's type name, the same key given to
      // SelecaoDeColunasView, so column choices saved there are reapplied on the next open.
      PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.gridItens);
    }

    /// <summary>
    /// Callback for ConsultaLancamentos: shows the ledger dialog modally for the given filter and
    /// returns true only when it closes with OK.
    /// </summary>
    public bool ApresentaRazao(FiltroDoRazaoDeClienteFornecedorDTO filtro)
    {
      var form = new PelvoVo.Views.RazaoDeClienteFornecedorView(filtro);
      return form.ShowDialog() == WForms.DialogResult.OK;
    }

    private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
    {
      this.viewModel.Atualiza();
    }
    /// <summary>
    /// The chosen date is written as two-digit day and month with a four-digit year, and pushed to
    /// the bound source at once instead of waiting for the text box to lose focus. Clearing the
    /// picker afterwards raises this event again with no date, and the HasValue check makes that
    /// second call return early.
    /// </summary>
    private void dpDataInicial_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
    {
      var picker = sender as DatePicker;
      var textBox = this.tbDataInicial;
      if (!picker.SelectedDate.HasValue) return;
      textBox.Text = picker.SelectedDate.Value.ToString("dd/MM/yyyy");
      textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
      picker.Text = "";
    }

    /// <summary>
    /// Same steps as the start-date handler, applied to the end-date text box.
    /// </summary>
    private void dpDataFinal_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
    {
      var picker = sender as DatePicker;
      var textBox = this.tbDataFinal;
      if (!picker.SelectedDate.HasValue) return;
      textBox.Text = picker.SelectedDate.Value.ToString("dd/MM/yyyy");
      textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
      picker.Text = "";
    }

    private void btEmpresas_OnClick(object sender, RoutedEventArgs e)
    {
      // The selector is filled and subscribed to only while its Empresas is still null, that is on
      // the first click; later clicks just reopen the popup, so the handler is attached once.
      if (this.selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
      {
        this.selecaoDeEmpresasUserControl.ViewModel.Empresas = this.viewModel.Empresas;
        this.selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsEmpresasSelecionadas;
        this.selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += this.selecaoDeEmpresas_PropertyChanged;
      }
      this.popupEmpresas.IsOpen = true;
    }
    /// <summary>
    /// Mirrors the selector's ticked ids and display names into the view model; any other property
    /// change is ignored.
    /// </summary>
    private void selecaoDeEmpresas_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "IdsSelecionados":
          this.viewModel.IdsEmpresasSelecionadas = this.selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados;
          break;
        case "NomesSelecionados":
          this.viewModel.NomesDasEmpresasSelecionadas = this.selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados;
          break;
      }
    }

    private void btCancelar_OnClick(object sender, RoutedEventArgs e)
    {
      // The view model restores its own filter first, and the selector's ticks are reset from the
      // restored ids. The selector reports that reset back as an edit, so the filter is cancelled
      // once more to hide its buttons again.
      this.viewModel.CancelaFiltro();
      this.selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsEmpresasSelecionadas;
      this.viewModel.CancelaFiltro();
    }
    private void btOk_OnClick(object sender, RoutedEventArgs e)
    {
      this.viewModel.AplicaFiltro();
    }

    private void gridItens_OnSorting(object sender, DataGridSortingEventArgs e)
    {
      // Built-in grid sorting is suppressed; the view model sorts its own collection, and the
      // column arrow is set from that collection's resulting direction so the two stay in step.
      e.Handled = true;
      this.viewModel.Ordena(e.Column.SortMemberPath);
      e.Column.SortDirection = this.viewModel.Itens.SortDirection;
    }

    private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
    {
      try
      {
        this.viewServices.ShowWaitCursor();
        WpfXlsViewer.View(this.gridItens, Context.NomeDoAplicativo, "253 - Balanço de Adiantamentos a Funcionários");
        this.viewServices.ShowDefaultCursor();
      }
      catch (Exception ex)
      {
        this.viewServices.ShowError(ex);
      }
    }

    private void miExportarParaPdf_OnClick(object sender, RoutedEventArgs e)
    {
      try
      {
        var f = new FConfiguraImpressao();
        // Cancelling the print settings dialog returns before the wait cursor is shown; the
        // finally block still resets the cursor.
        if (f.ShowDialog() != WForms.DialogResult.OK)
          return;

        this.viewServices.ShowWaitCursor();

        var papel = f.cbPapel.SelectedIndex;
        // Orientation is matched against the literal combo text, so any other text passes false.
        var paisagem = f.cbOrientacao.Text == "Paisagem";

        PdfViewer.View(FileWriter.Write(WpfPdfBuilder.Build(papel, this.gridItens, "Balanço de Adiantamentos a Funcionários", null, Context.NomeDoAplicativo, paisagem)));
      }
      catch (Exception ex)
      {
        this.viewServices.ShowError(ex);
      }
      finally
      {
        this.viewServices.ShowDefaultCursor();
      }
    }

    private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e)
    {
      var form = new SelecaoDeColunasView(this.gridItens, this.GetType().Name);
      // ShowDialog returns a nullable bool; GetValueOrDefault treats null as false, so the layout
      // is refreshed only after a confirmed change.
      if (form.ShowDialog().GetValueOrDefault())
        this.gridItens.UpdateLayout();
    }

    private void tbDataFinal_OnGotFocus(object sender, RoutedEventArgs e)
    {
      var textBox = (TextBox)sender;
      // SelectAll is queued on the dispatcher rather than called directly, so it runs after the
      // focus handling has finished and is not undone by it.
      textBox.Dispatcher.BeginInvoke(new Action(() => textBox.SelectAll()));
    }

    private void tbDataInicial_OnGotFocus(object sender, RoutedEventArgs e)
    {
      var textBox = (TextBox)sender;
      textBox.Dispatcher.BeginInvoke(new Action(() => textBox.SelectAll()));
    }
    private void gridItens_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Replaces the view model's selection with a fresh list of the grid's selected rows on every
      // change.
      this.viewModel.ItensSelecionados = this.gridItens.SelectedItems
        .Cast<BalancoDeAdiantamentosAFuncionariosViewModel.ItemVM>().ToList();
    }
    private void btConsultarLancamentos_OnClick(object sender, RoutedEventArgs e)
    {
      this.viewModel.ConsultaLancamentos(ApresentaRazao);
    }
    /// <summary>
    /// Double-click does the same as the consult button.
    /// </summary>
    private void gridItens_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      this.viewModel.ConsultaLancamentos(ApresentaRazao);
    }
    private void btExportar_OnClick(object sender, RoutedEventArgs e)
    {
      this.popupExportar.IsOpen = true;
    }
  }
}
