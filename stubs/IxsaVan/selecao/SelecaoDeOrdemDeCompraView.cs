// Stand-in for the framework's purchase-order picker (a WPF window): the supplier's orders in a
// list; OK returns the chosen one.
using System.Windows;
using System.Windows.Controls;
using DataTransfer.DTO;

namespace IxsaVan.selecao.Views
{
    public class SelecaoDeOrdemDeCompraView : Window
    {
        private readonly ListBox lista = new ListBox();

        public SelecaoDeOrdemDeCompraView(OrdensDeComprasDTO ordens)
        {
            Title = "Seleção de ordem de compra";
            Width = 500;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            lista.ItemsSource = ordens.Ordens;
            var ok = new Button { Content = "OK", IsDefault = true, Width = 80, Margin = new Thickness(4) };
            ok.Click += (s, e) => { if (lista.SelectedItem != null) DialogResult = true; };
            var painel = new DockPanel();
            DockPanel.SetDock(ok, Dock.Bottom);
            painel.Children.Add(ok);
            painel.Children.Add(lista);
            Content = painel;
        }

        public OrdensDeComprasDTO.OrdemDTO OrdemSelecionada => lista.SelectedItem as OrdensDeComprasDTO.OrdemDTO;
    }
}
