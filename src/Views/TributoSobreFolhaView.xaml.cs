/*
 * Code-behind for a modal editing window that builds its view model with itself as the view, then
 * forwards button clicks to that view model and closes with a positive result only after a
 * successful save. The view model calls back into the window to open child dialogs, owned by this
 * window, for choosing revenue entries and editing an item's split. The handlers also copy picked
 * dates into bound text boxes, select text on focus and block editing of the grid's last row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DataTransfer.DTO;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;


namespace PelvoVo.Views
{
    public partial class TributoSobreFolhaView : Window, ITributoSobreFolhaView
    {
        /// <summary>
        /// Holds all editing state; every action button goes through this one instance.
        /// </summary>
        private readonly TributoSobreFolhaViewModel viewModel;

        public TributoSobreFolhaView(TributoSobreFolhaDTO tributo)
        {
            InitializeComponent();
            // Window height is 95% of the work area, e.g. 1000 px gives 950 px.
            this.Height = SystemParameters.WorkArea.Height * 0.95;
            viewModel = new TributoSobreFolhaViewModel(this, tributo);
            // Lets the view model open the split dialog through this window.
            viewModel.EditaRateio = EditaRateio;

            this.DataContext = viewModel;
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or closed, so callers must check for it.
        /// </summary>
        public List<ReceitasESocialDTO.Receita> SelecionaReceitasESocial(ReceitasESocialDTO receitas)
        {
            var view = new SelecaoDeReceitasESocialView(receitas);
            view.Owner = this;
            if (view.ShowDialog() == true)
            {
                return view.ItensSelecionados;
            }

            return null;
        }

        /// <summary>
        /// True only when the split dialog is confirmed; the dialog receives just the item.
        /// </summary>
        public bool EditaRateio(TributoSobreFolhaDTO tributo, TributoSobreFolhaDTO.Item itemDeTributo)
        {
            var view = new RateioDeItemDeTributoSobreFolhaView(itemDeTributo)
            {
                Owner = this
            };
            return view.ShowDialog() == true;
        }

        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            cbEmpresa.Focus();
        }

        private void view_OnContentRendered(object sender, EventArgs e)
        {
            // Centres using the final size, e.g. work area 1000 high and window 950 gives Top 25.
            this.Top = SystemParameters.WorkArea.Height / 2 - this.Height / 2;
            this.Left = SystemParameters.WorkArea.Width / 2 - this.Width / 2;
        }

        private void btSalvar_Click(object sender, RoutedEventArgs e)
        {
            // When Enter triggers the default button, moving focus here makes the edited text box
            // lose focus and commit its binding before saving.
            if (btSalvar.IsDefault && !btSalvar.IsFocused) btSalvar.Focus();
            
            // Setting DialogResult closes the modal window, so a failed save keeps it open.
            if (viewModel.Salva())
                this.DialogResult = true;
        }

        private void textBox_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = (TextBox) sender;

            // Deferred so the selection is applied after the focusing click, which would otherwise
            // clear it.
            textBox.Dispatcher.BeginInvoke((Action)(() =>
            {
                textBox.SelectAll();
            }));
        }

        private void dpDataDeLancamento_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataDeLancamento;

            if (datePicker.SelectedDate == null) return;

            // The date is written as two-digit day, two-digit month and four-digit year.
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            // Pushes the text to the source at once instead of waiting for focus loss.
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }

        private void dpDataDeVencimento_OnSelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            var textBox = tbDataDeVencimento;

            if (datePicker.SelectedDate == null) return;

            // Same steps as the launch date handler, applied to the due date box.
            textBox.Text = datePicker.SelectedDate.Value.ToString("dd/MM/yyyy");
            textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            datePicker.Text = "";
        }

        private void gridItens_OnPreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            var editorValor = e.EditingElement as TextBox;
            // Nothing is selected when the text is blank or only one character long.
            if(string.IsNullOrWhiteSpace(editorValor.Text) || editorValor.Text.Length == 1) return;
            editorValor.Dispatcher.BeginInvoke((Action)(() =>
            {
                editorValor.SelectAll();
            }));
        }

        private void gridItens_OnBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // The last row cannot be edited; with 5 rows, the row at index 4 is cancelled.
            e.Cancel = e.Row.GetIndex() == (gridItens.Items.Count - 1);
        }

        private void btAdicionarItens_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.AdicionaItens();
        }

        private void btExcluirItem_OnClick(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is its row item; the as cast gives null if it is anything
            // else.
            var dataContext = (((FrameworkElement) sender).DataContext) as TributoSobreFolhaViewModel.ItemVM;
            viewModel.ExcluiItem(dataContext);
        }

        private void btRatearItem_OnClick(object sender, RoutedEventArgs e)
        {
            var dataContext = (((FrameworkElement)sender).DataContext) as TributoSobreFolhaViewModel.ItemVM;
            viewModel.RateiaItem(dataContext);
        }

        private void btRateioProporcionalSalarios_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.RateiaProporcionalAosSalarios();
        }

        private void btRepeteRateioMesAnterior_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.CopiaRateioDoMesAnterior();
        }
    }
}
