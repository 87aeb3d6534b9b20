/*
 * Builds a WPF window in code whose DataContext is ConciliacaoDeSaldoViewModel, so every Binding
 * path resolves against it. The local linha adds a caption and a bound text box. The four totals
 * are read-only, and only the date and the statement balance are editable. Salvar closes the
 * window with a true result only when Salva returns true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DataTransfer.DTO;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Balance reconciliation (a WPF window, as its caller opens it): the summary of the
    /// reconciled movements and the bank's balance on the date, over ConciliacaoDeSaldoViewModel.
    /// </summary>
    public class ConciliacaoDeSaldoView : Window
    {
        private readonly ConciliacaoDeSaldoViewModel viewModel;

        public ConciliacaoDeSaldoView(ResumoParaConciliacaoDeSaldoDTO resumo, ConciliacaoDeSaldoDTO conciliacao)
        {
            // The view model gets a new GRBase.ViewServices rather than the window itself.
            viewModel = new ConciliacaoDeSaldoViewModel(new GRBase.ViewServices(), resumo, conciliacao);
            DataContext = viewModel;
            Title = "Conciliação de saldo";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var painel = new StackPanel { Margin = new Thickness(10), Width = 320 };
            void linha(string rotulo, string propriedade, bool editavel = false)
            {
                painel.Children.Add(new TextBlock { Text = rotulo });
                var caixa = new TextBox { IsReadOnly = !editavel, Margin = new Thickness(0, 0, 0, 6) };
                // Each keystroke updates the source, and any errors the view model reports through
                // INotifyDataErrorInfo are shown on the box.
                caixa.SetBinding(TextBox.TextProperty, new Binding(propriedade) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, ValidatesOnNotifyDataErrors = true });
                painel.Children.Add(caixa);
            }
            linha("Saldo inicial:", nameof(viewModel.SaldoInicial));
            linha("Entradas:", nameof(viewModel.ValorDasEntradas));
            linha("Saídas:", nameof(viewModel.ValorDasSaidas));
            linha("Saldo final:", nameof(viewModel.SaldoFinal));
            linha("Data:", nameof(viewModel.Data), true);
            linha("Saldo do extrato:", nameof(viewModel.Saldo), true);
            var salvar = new Button { Content = "Salvar", IsDefault = true, Width = 90, Margin = new Thickness(0, 6, 6, 0) };
            // When Salva returns false the window stays open; setting DialogResult closes it and
            // requires the window to have been opened with ShowDialog.
            salvar.Click += (s, e) => { if (viewModel.Salva()) DialogResult = true; };
            // IsCancel makes Escape close the window without a true result.
            var cancelar = new Button { Content = "Cancelar", IsCancel = true, Width = 90, Margin = new Thickness(0, 6, 0, 0) };
            var botoes = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            botoes.Children.Add(salvar);
            botoes.Children.Add(cancelar);
            painel.Children.Add(botoes);
            Content = painel;
        }
    }
}
