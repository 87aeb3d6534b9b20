/*
 * Code-behind for a report screen that binds one grid to the view model's Grupos and filters by
 * period, companies and current accounts. It creates its view model with itself as
 * IDemonstracaoDeFluxoDeCaixaUserControl, loads data before InitializeComponent, then binds the
 * grid and reapplies saved column preferences. Two selector popups feed the view model. A company
 * change makes the view model reload its account list; the account selector is then refilled and
 * its ticks and names are copied back, so the account choice follows the chosen companies. The
 * remaining handlers pass refresh, filter and export actions on.
 */
namespace PelvoVo.UserControls
{
  using Domain.selectable;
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
  using System.Windows;
  using System.Windows.Controls;
  using WForms = System.Windows.Forms;
  using PelvoVo.ViewModels;
  using PelvoVo.Interfaces;

  /// <summary>
  /// Interaction logic for DemonstracaoDeFluxoDeCaixaUserControl.xaml
  /// </summary>
  public partial class DemonstracaoDeFluxoDeCaixaUserControl: IDemonstracaoDeFluxoDeCaixaUserControl
  {
    private readonly ViewServices viewServices = new ViewServices();
    private readonly DemonstracaoDeFluxoDeCaixaViewModel viewModel;

    public DemonstracaoDeFluxoDeCaixaUserControl()
    {
      // The view model receives this control itself through its interface rather than a
      // view-services object, and loads its data before the XAML is initialised.
      this.viewModel = new DemonstracaoDeFluxoDeCaixaViewModel(this);
      this.viewModel.Atualiza();

      this.InitializeComponent();

      this.DataContext = this.viewModel;
      textBoxLocalizar.ViewModel = this.viewModel;

      this.grid.ItemsSource = this.viewModel.Grupos;
      // Keyed by this class's type name, matching the key given to SelecaoDeColunasView, so saved
      // column choices return on the next open.
      PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid);

    }

    /// <summary>
    /// Shows the options dialog modally over the given list and returns true only when the form's
    /// result, read after it closes, is OK.
    /// </summary>
    public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
    {
      WForms.Form form = new FSelecionaOpcoes(opcoes);
      form.ShowDialog();
      return form.DialogResult == WForms.DialogResult.OK;
    }

    private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
    {
      this.viewModel.Atualiza();
    }
    /// <summary>
    /// The date is written as two-digit day and month with a four-digit year and pushed to the
    /// source at once. Clearing the picker re-raises this event with no date, which the HasValue
    /// check turns into an early return.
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
      // The selector is filled and subscribed to only while its Empresas is still null, so the
      // handler is attached on the first click only.
      if (this.selecaoDeEmpresasUserControl.ViewModel.Empresas == null)
      {
        this.selecaoDeEmpresasUserControl.ViewModel.Empresas = this.viewModel.Empresas;
        this.selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsEmpresasSelecionadas;
        this.selecaoDeEmpresasUserControl.ViewModel.PropertyChanged += this.selecaoDeEmpresas_PropertyChanged;
      }
      this.popupEmpresas.IsOpen = true;
    }
    private void selecaoDeEmpresas_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Both cases rebuild the account selector, whichever of ids or names the company selector
      // announces. The view model recomputes ContasCorrentes for the new companies, and the
      // selector gets that list and the view model's selected account ids. The names it then
      // reports are copied back so the displayed account names match the new ticks.
      switch (e.PropertyName)
      {
        case "IdsSelecionados":
          this.viewModel.IdsEmpresasSelecionadas = this.selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados;
          this.viewModel.AtualizaContasCorrentes();
          this.selecaoDeContasCorrentesUserControl.ViewModel.ContasCorrentes = this.viewModel.ContasCorrentes;
          this.selecaoDeContasCorrentesUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsContasCorrentesSelecionadas;
          this.viewModel.NomesDasContasCorrentesSelecionadas = this.selecaoDeContasCorrentesUserControl.ViewModel.NomesSelecionados;
          break;
        case "NomesSelecionados":
          this.viewModel.NomesDasEmpresasSelecionadas = this.selecaoDeEmpresasUserControl.ViewModel.NomesSelecionados;
          this.viewModel.AtualizaContasCorrentes();
          this.selecaoDeContasCorrentesUserControl.ViewModel.ContasCorrentes = this.viewModel.ContasCorrentes;
          this.selecaoDeContasCorrentesUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsContasCorrentesSelecionadas;
          this.viewModel.NomesDasContasCorrentesSelecionadas = this.selecaoDeContasCorrentesUserControl.ViewModel.NomesSelecionados;
          break;
      }
    }

    private void btContasCorrentes_OnClick(object sender, RoutedEventArgs e)
    {
      // Unlike the company button, this refills the selector with the current account list on
      // every click, so it reflects the latest company choice.
      this.selecaoDeContasCorrentesUserControl.ViewModel.ContasCorrentes = this.viewModel.ContasCorrentes;
      this.selecaoDeContasCorrentesUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsContasCorrentesSelecionadas;
      this.selecaoDeContasCorrentesUserControl.ViewModel.PropertyChanged += this.selecaoDeContasCorrentes_PropertyChanged;
      this.popupContasCorrentes.IsOpen = true;
    }
    private void selecaoDeContasCorrentes_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "IdsSelecionados":
          // An id change also copies the names, so the view model's displayed names track the same
          // ticks.
          this.viewModel.IdsContasCorrentesSelecionadas = this.selecaoDeContasCorrentesUserControl.ViewModel.IdsSelecionados;
          this.viewModel.NomesDasContasCorrentesSelecionadas = this.selecaoDeContasCorrentesUserControl.ViewModel.NomesSelecionados;
          break;
        case "NomesSelecionados":
          this.viewModel.NomesDasContasCorrentesSelecionadas = this.selecaoDeContasCorrentesUserControl.ViewModel.NomesSelecionados;
          break;
      }
    }

    private void btCancelar_OnClick(object sender, RoutedEventArgs e)
    {
      // The view model restores its filter first, and the company selector (and through it the
      // account selector) is reset from the restored ids. The selector reports that reset back as
      // an edit, so the filter is cancelled once more to hide its buttons again.
      this.viewModel.CancelaFiltro();
      this.selecaoDeEmpresasUserControl.ViewModel.IdsSelecionados = this.viewModel.IdsEmpresasSelecionadas;
      this.viewModel.CancelaFiltro();
    }
    private void btOk_OnClick(object sender, RoutedEventArgs e)
    {
      this.viewModel.AplicaFiltro();
    }

    private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
    {
      try
      {
        this.viewServices.ShowWaitCursor();
        WpfXlsViewer.View(this.grid, Context.NomeDoAplicativo, "248 - Relatório de Financiamentos");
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

        PdfViewer.View(FileWriter.Write(WpfPdfBuilder.Build(papel, this.grid, "Relatório de Financiamentos", null, Context.NomeDoAplicativo, paisagem)));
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
      var form = new SelecaoDeColunasView(this.grid, this.GetType().Name);
      // A null dialog result counts as false, so the layout is refreshed only after a confirmed
      // change.
      if (form.ShowDialog().GetValueOrDefault())
        this.grid.UpdateLayout();
    }

    /// <summary>
    /// Works on whatever text box raised the event. SelectAll is queued on the dispatcher so it
    /// runs after the focus handling completes and is not undone by it.
    /// </summary>
    private void textBox_OnGotFocus(object sender, RoutedEventArgs e)
    {
      var textBox = (TextBox)sender;
      textBox.Dispatcher.BeginInvoke(new Action(() => textBox.SelectAll()));
    }

    /// <summary>
    /// Only opens the popup; the export itself runs from its menu items.
    /// </summary>
    private void btExportar_OnClick(object sender, RoutedEventArgs e)
    {
      this.popupExportar.IsOpen = true;
    }

  }
}
