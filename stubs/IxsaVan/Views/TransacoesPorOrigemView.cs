// Stand-in for the framework's window of the operations log of a record (transações por
// origem): a plain WPF window with the title and a read-only grid of the operations.
using System.Windows;
using System.Windows.Controls;
using DataTransfer.DTO;

namespace IxsaVan.Views
{
    public class TransacoesPorOrigemView : Window
    {
        public TransacoesPorOrigemView(TransacoesRealizadasDTO transacoes, string titulo)
        {
            Title = titulo;
            Width = 700;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var painel = new DockPanel { Margin = new Thickness(8) };
            var fechar = new Button { Content = "Fechar", Width = 80, IsCancel = true, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0) };
            DockPanel.SetDock(fechar, Dock.Bottom);
            painel.Children.Add(fechar);
            painel.Children.Add(new DataGrid { IsReadOnly = true, ItemsSource = transacoes?.Transacoes });
            Content = painel;
        }
    }
}
