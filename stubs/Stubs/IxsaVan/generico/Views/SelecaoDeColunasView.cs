// Stand-in for the framework's column choice window for WPF grids: a check list of the grid's
// columns; OK shows the checked ones and keeps the choice in the column preferences.
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Facilities.classes;

namespace IxsaVan.Views
{
    public class SelecaoDeColunasView : Window
    {
        public SelecaoDeColunasView(DataGrid grid, string nomeDaTela)
        {
            Title = "Seleção de colunas";
            Width = 320;
            Height = 420;
            var painel = new DockPanel();
            var lista = new StackPanel();
            var caixas = grid.Columns.Select(c => new CheckBox { Content = c.Header?.ToString(), IsChecked = c.Visibility == Visibility.Visible, Tag = c }).ToList();
            caixas.ForEach(c => lista.Children.Add(c));
            var ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(4) };
            ok.Click += (s, e) =>
            {
                foreach (var caixa in caixas)
                    ((DataGridColumn)caixa.Tag).Visibility = caixa.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, grid);
                DialogResult = true;
            };
            DockPanel.SetDock(ok, Dock.Bottom);
            painel.Children.Add(ok);
            painel.Children.Add(new ScrollViewer { Content = lista });
            Content = painel;
        }
    }
}

namespace GRBase.Views
{
    public class SelecaoDeColunasView : IxsaVan.Views.SelecaoDeColunasView
    {
        public SelecaoDeColunasView(System.Windows.Controls.DataGrid grid, string nomeDaTela) : base(grid, nomeDaTela) { }
    }
}
