// Stand-in for the framework's WPF column chooser: a window listing a WPF grid's columns to show
// or hide; OK saves the choice as the screen's column preferences.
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
            var ok = new Button { Content = "OK", IsDefault = true };
            DockPanel.SetDock(ok, Dock.Bottom);
            var lista = new StackPanel();
            var marcas = grid.Columns.Select(c => new CheckBox { Content = c.Header?.ToString(), IsChecked = c.Visibility == Visibility.Visible, Tag = c }).ToList();
            marcas.ForEach(m => lista.Children.Add(m));
            painel.Children.Add(ok);
            painel.Children.Add(new ScrollViewer { Content = lista });
            Content = painel;
            ok.Click += (s, e) =>
            {
                foreach (var m in marcas)
                    ((DataGridColumn)m.Tag).Visibility = m.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, grid);
                DialogResult = true;
            };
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
