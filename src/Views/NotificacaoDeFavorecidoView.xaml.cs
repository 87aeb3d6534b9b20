/*
 * Shows a payment notification in a window bound to its view model and closes it with a true
 * dialog result once Notifica succeeds; Return runs the same path as the notify button.
 */
using DataTransfer.DTO;
using PelvoVo.ViewModels;
using System.Windows;
using System.Windows.Input;

namespace PelvoVo.Views
{
    public partial class NotificacaoDeFavorecidoView : Window
    {
        private readonly NotificacaoDeFavorecidoViewModel viewModel;

        public NotificacaoDeFavorecidoView(NotificacaoDePagamentoDTO notificacao)
        {
            this.InitializeComponent();
            viewModel = new NotificacaoDeFavorecidoViewModel(new GRBase.ViewServices(), notificacao);
            this.DataContext = viewModel;
        }

        private void view_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btNotificar.Focus();
                btNotificar_Click(sender, e);
            }
        }

        private void btNotificar_Click(object sender, RoutedEventArgs e)
        {
            // Moving focus to the button first makes any focused input bound with lost-focus
            // updates push its value before Notifica reads it.
            if (btNotificar.IsDefault && !btNotificar.IsFocused)
            {
                btNotificar.Focus();
            }

            // On false the window stays open.
            if (viewModel.Notifica())
            {
                this.DialogResult = true;
            }
        }

    }
}
