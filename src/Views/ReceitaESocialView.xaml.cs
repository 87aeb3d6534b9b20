/*
 * Edits the given ReceitaESocialDTO through a view model that serves as the window's DataContext.
 * Pressing Enter anywhere in the window runs the same save path as the Salvar button. The dialog
 * closes with true only when Salva reports success. The debit account is chosen through a picker
 * dialog or cleared with the remove button.
 */
using System.Windows;
using System.Windows.Input;
using DataTransfer.DTO;
using GR.Presentation.Infra;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Interação lógica para ReceitaESocialView.xaml
    /// </summary>
    public partial class ReceitaESocialView
    {
        private readonly ReceitaESocialViewModel viewModel;

        public ReceitaESocialView(ReceitaESocialDTO receita)
        {
            InitializeComponent();

            viewModel = new ReceitaESocialViewModel(receita);
            DataContext = viewModel;
        }

        private void view_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Focus moves to the save button first so that pending bindings are committed. The
                // save handler then decides whether the dialog closes.
                btSalvar.Focus();
                btSalvar_Click(sender, e);
            }
        }

        private void btSalvar_Click(object sender, RoutedEventArgs e)
        {
            // Moving focus away from the active field makes bindings that update on lost focus
            // push their values before Salva runs.
            if (btSalvar.IsDefault && !btSalvar.IsFocused)
            {
                btSalvar.Focus();
            }

            if (viewModel.Salva())
            {
                DialogResult = true;
            }
        }

        private void btRemoverContaDebito_OnClick(object sender, RoutedEventArgs e)
        {
            // Setting the id to null is the only way to clear the debit account.
            viewModel.IdContaDebito = null;
        }

        private void btSelecionarContaDebito_OnClick(object sender, RoutedEventArgs e)
        {
            var view = new GRBase.selecao.Views.SelecaoDeContaContabilView(false);
            view.ShowDialog();
            // A cancelled picker keeps the current account; only btRemoverContaDebito clears it.
            viewModel.IdContaDebito = view.DialogResult == System.Windows.Forms.DialogResult.OK
                ? view.ContaSelecionada.Id 
                : viewModel.IdContaDebito;
        }
    }
}
