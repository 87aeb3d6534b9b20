// Stand-in for the framework's column chooser of WPF grids: a window with one check box per
// column; OK applies the visibility and keeps it as the screen's column preference.
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace IxsaVan.Views
{
    public class SelecaoDeColunasView : Window
    {
        public SelecaoDeColunasView(DataGrid grid, string nomeDaTela)
        {
            Title = "Seleção de colunas";
            Width = 320;
            Height = 420;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            var caixas = grid.Columns.Select(c => new CheckBox { Content = c.Header?.ToString(), IsChecked = c.Visibility == Visibility.Visible, Tag = c }).ToList();
            var lista = new StackPanel();
            caixas.ForEach(c => lista.Children.Add(c));
            var btOk = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(4) };
            btOk.Click += (s, e) =>
            {
                foreach (var caixa in caixas)
                    ((DataGridColumn)caixa.Tag).Visibility = caixa.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                Facilities.classes.PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, grid);
                DialogResult = true;
            };
            var painel = new DockPanel();
            DockPanel.SetDock(btOk, Dock.Bottom);
            painel.Children.Add(btOk);
            painel.Children.Add(new ScrollViewer { Content = lista });
            Content = painel;
        }
    }
}
