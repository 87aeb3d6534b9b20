/*
 * Code-behind for a WPF window that edits a financing contract. It builds a view model from the
 * contract, gives it two callbacks that open modal editors for a supplier or a category, and binds
 * it as the DataContext. Most handlers forward clicks to view-model methods. The rest bridge the
 * UI: date pickers write formatted text into bound text boxes, account-selection dialogs set
 * account ids, and keystrokes in the supplier combo box restart a timer whose tick filters the
 * supplier list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DataTransfer.DTO;
using IxsaVan;
using IxsaVan.cadastro.Views;
using IxsaVan.selecao.Views;
using PelvoVo.ViewModels;
using MaterialDesignThemes.Wpf;

namespace PelvoVo.Views
{
    public partial class ContratoDeFinanciamentoView : Window
    {
        private readonly ViewServices viewServices = new ViewServices();
        private readonly ContratoDeFinanciamentoViewModel viewModel;
        private readonly DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Property names that timer_Tick passes to Search, so the typed text is matched against
        /// these three fields.
        /// </summary>
        private readonly List<string> fornecedoresSearchProperties = new List<string>() { nameof(ClienteFornecedorDTO.NomeFantasia), nameof(ClienteFornecedorDTO.Nome), nameof(ClienteFornecedorDTO.CpfCnpjFormatado) };

        public ContratoDeFinanciamentoView(ContratoDeFinanciamentoDTO contrato)
        {
            InitializeComponent();
            // Caps the height at 95% of the screen work area, so a 1040 px work area gives at most
            // 988 px.
            MaxHeight = SystemParameters.WorkArea.Height * 0.95;
            ElevationAssist.SetElevation(this, Elevation.Dp0);

            // The view model calls these delegates to open dialogs without referring to the views;
            // each returns true only when the user confirmed.
            viewModel = new ContratoDeFinanciamentoViewModel(contrato) { EditaCategoria = EditaCategoria, EditaFornecedor = EditaFornecedor };
            DataContext = viewModel;
        }

        public bool EditaFornecedor(ClienteFornecedorDTO fornecedor)
        {
            var viewForm = new ClienteFornecedorView(fornecedor, false);
            viewForm.ShowDialog();
            // ClienteFornecedorView uses Windows Forms DialogResult, so OK becomes true and any
            // other result becomes false; the form is disposed once its modal loop has returned.
            var result = viewForm.DialogResult == System.Windows.Forms.DialogResult.OK;
            viewForm.Dispose();
            return result;
        }

        public bool EditaCategoria(CategoriaDeFinanciamentoDTO categoria)
        {
            var view = new CategoriaDeFinanciamentoView(categoria)
            {
                Owner = this
            };
            view.ShowDialog();
            // WPF DialogResult is a nullable bool; a dialog closed without setting it counts as
            // false.
            return view.DialogResult ?? false;
        }

        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The tick handler is attached only once the window has loaded. Stop leaves the timer
            // idle until the first keystroke in the supplier box starts it.
            timer.Tick += timer_Tick;
            timer.Interval = new TimeSpan(0, 0, 0, 0, 600);
            timer.Stop();
            tbNumeroDoContrato.Focus();
        }

        private void btSalvar_OnClick(object sender, RoutedEventArgs e)
        {
            // When Enter triggers this default button, focus may still sit in a text box; moving
            // focus lets a binding with the LostFocus trigger commit before Salva reads the view
            // model.
            if (btSalvar.IsDefault && !btSalvar.IsFocused)
            {
                btSalvar.Focus();
            }
            if (viewModel.Salva())
            {
                // Setting DialogResult on a window shown with ShowDialog closes it and returns
                // true to the caller.
                DialogResult = true;
            }
        }

        private void dpDataDaContratacao_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataDaContratacao;
            if (!datePicker.SelectedDate.HasValue) return;
            // Writes the picked date as dd/MM/yyyy text, pushes it to the bound property
            // explicitly, then clears the picker so it only serves as a calendar button; a later
            // event with no date returns at the HasValue check.
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }

        private void cbCedente_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Tab and Return pass through without starting a search. Any other key restarts the
            // 600 ms countdown, so typing three letters 200 ms apart runs one search, 600 ms after
            // the last key.
            if (e.Key == Key.Tab || e.Key == Key.Return) return;
            timer.Stop();
            timer.Start();
        }

        private void dpDataDoPrimeiroVencimento_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataDoPrimeiroVencimento;
            if (!datePicker.SelectedDate.HasValue) return;
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }

        private void dpDataDoPrimeiroVencimentoJuros_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataDoPrimeiroVencimentoJuros;
            if (!datePicker.SelectedDate.HasValue) return;
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes each pause in typing produce a single search.
                timer.Stop();
                viewServices.ShowWaitCursor();

                viewModel.Fornecedores.Search(fornecedoresSearchProperties, cbCedente.Text);
                // The drop-down opens only when there is search text, and the selection is cleared
                // after the list is filtered.
                cbCedente.IsDropDownOpen = !string.IsNullOrEmpty(cbCedente.Text);
                cbCedente.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                // Runs whether or not the search threw, so the wait cursor never stays on.
                viewServices.ShowDefaultCursor();
            }
        }

        private void btSelecionarContaDebitoCapital_OnClick(object sender, RoutedEventArgs e)
        {
            var view = new SelecaoDeContaContabilView(false);
            view.ShowDialog();
            // The account id changes only when the dialog returns OK; cancelling keeps the
            // previous id. The two handlers below follow the same pattern.
            if (!(view.DialogResult == System.Windows.Forms.DialogResult.OK)) return;
            viewModel.IdContaDebitoCapital = view.ContaSelecionada.Id;
        }

        private void btSelecionarContaDebitoProvisaoJuros_OnClick(object sender, RoutedEventArgs e)
        {
            var view = new SelecaoDeContaContabilView(false);
            view.ShowDialog();
            if (!(view.DialogResult == System.Windows.Forms.DialogResult.OK)) return;
            viewModel.IdContaDebitoProvisaoJuros = view.ContaSelecionada.Id;
        }

        private void btSelecionarContaCredito_OnClick(object sender, RoutedEventArgs e)
        {
            var view = new SelecaoDeContaContabilView(false);
            view.ShowDialog();
            if (!(view.DialogResult == System.Windows.Forms.DialogResult.OK)) return;
            viewModel.IdContaCredito = view.ContaSelecionada.Id;
        }

        private void btAtribuirTaxaDeCambioInicial_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AtribuirTaxaDeCambioInicial();
        }

        private void btAtribuirTaxaDeReferencialDeJuros_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AtribuirTaxaReferencialDeJuros();
        }

        private void gridParcelas_OnBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Blocks editing of the last grid row: with 5 items, the row at index 4 cannot be
            // edited.
            e.Cancel = e.Row.GetIndex() == gridParcelas.Items.Count - 1;
        }

        private void textBox_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = (TextBox)sender;
            // SelectAll is queued on the dispatcher so it runs after focus handling finishes; a
            // mouse click would otherwise reset the selection.
            textBox.Dispatcher.BeginInvoke(new Action(() => { textBox.SelectAll(); }));
        }

        private void btImovel_Click(object sender, RoutedEventArgs e)
        {
            // A left click on the button opens its context menu, which holds the refresh and
            // delete items below.
            btImovel.ContextMenu.IsOpen = true;
        }

        private void btImovelAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            btImovel.Focus();
            viewModel.AtualizaImoveis();
        }

        private void btImovelApagar_OnClick(object sender, RoutedEventArgs e)
        {
            btImovel.Focus();
            viewModel.ApagaImovel();
        }

        private void btCedente_Click(object sender, RoutedEventArgs e)
        {
            // Opens the supplier menu whose items add, change or refresh suppliers.
            btCedente.ContextMenu.IsOpen = true;
        }

        private void btCedenteIncluir_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.IncluiFornecedor();
        }

        private void btCedenteAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AlteraFornecedor();
        }

        private void btCedenteAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            btCedenteAtualizar.Focus();
            viewModel.AtualizaFornecedores();
        }

        private void btCategoria_Click(object sender, RoutedEventArgs e)
        {
            // Opens the category menu whose items add, change, refresh or clear the category.
            btCategoria.ContextMenu.IsOpen = true;
        }

        private void btCategoriaIncluir_OnClick(object sender, RoutedEventArgs e)
        {
            btCategoriaIncluir.Focus();
            viewModel.IncluiCategoria();
        }

        private void btCategoriaAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            btCedenteAlterar.Focus();
            viewModel.AlteraCategoria();
        }

        private void btCategoriaAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            btCedenteAtualizar.Focus();
            viewModel.AtualizaCategorias();
        }

        private void btCategoriaLimpar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.LimpaCategoria();
        }
    }
}
