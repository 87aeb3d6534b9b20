/*
 * WPF dialog that edits a HistoricoLCDPRDTO through a HistoricoLCDPRViewModel set as DataContext;
 * releasing Enter anywhere runs the Salvar path, and the dialog reports true only when Salva
 * succeeds.
 */
using System.Windows;
using System.Windows.Input;
using DataTransfer.DTO;
using GRBase;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    public partial class HistoricoLCDPRView : Window
    {
        private readonly HistoricoLCDPRViewModel viewModel;

        public HistoricoLCDPRView(HistoricoLCDPRDTO historico)
        {
            InitializeComponent();

            this.viewModel = new HistoricoLCDPRViewModel(new ViewServices(), historico);
            this.DataContext = viewModel;
        }

        private void view_OnLoaded(object sender, RoutedEventArgs e)
        {
            this.tbHistoricoLCDPR.Focus();
        }

        private void window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return)
            {
                return;
            }

            this.btSalvar.Focus();
            btSalvar_Click(sender, e);
        }

        private void btSalvar_Click(object sender, RoutedEventArgs e)
        {
            // Takes focus off the edited control before Salva reads the view model; the Enter path
            // has already focused the button.
            if (this.btSalvar.IsDefault && !this.btSalvar.IsFocused)
            {
                this.btSalvar.Focus();
            }

            if (this.viewModel.Salva())
            {
                // Setting DialogResult closes the window; when Salva returns false the window
                // stays open for correction.
                DialogResult = true;
            }
        }
    }
}
