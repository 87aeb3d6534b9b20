// Stand-in for the framework's justification window (WPF): the text asked for, checked for
// being given and for its minimum length.
using System.Windows;
using System.Windows.Controls;
using DataTransfer.DTO;

namespace IxsaVan.Views
{
    public class JustificativaView : Window
    {
        public JustificativaView(JustificativaDTO justificativa)
        {
            Title = "Justificativa";
            Width = 460;
            Height = 260;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var painel = new DockPanel { Margin = new Thickness(8) };
            var titulo = new TextBlock { Text = justificativa.Titulo, TextWrapping = TextWrapping.Wrap };
            var texto = new TextBox { Text = justificativa.Texto, AcceptsReturn = justificativa.IsAceitarReturn, TextWrapping = TextWrapping.Wrap };
            var botoes = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            var ok = new Button { Content = "OK", Width = 80, Margin = new Thickness(4), IsDefault = !justificativa.IsAceitarReturn };
            var cancelar = new Button { Content = "Cancelar", Width = 80, Margin = new Thickness(4), IsCancel = true };
            ok.Click += (s, e) =>
            {
                var valor = texto.Text?.Trim() ?? "";
                if (justificativa.IsTextoObrigatorio && valor.Length == 0) { MessageBox.Show(this, "Informe a justificativa!"); return; }
                if (valor.Length > 0 && valor.Length < justificativa.ComprimentoMinimo) { MessageBox.Show(this, $"A justificativa deve ter ao menos {justificativa.ComprimentoMinimo} caracteres!"); return; }
                justificativa.Texto = valor;
                DialogResult = true;
            };
            botoes.Children.Add(ok);
            botoes.Children.Add(cancelar);
            DockPanel.SetDock(titulo, Dock.Top);
            DockPanel.SetDock(botoes, Dock.Bottom);
            painel.Children.Add(titulo);
            painel.Children.Add(botoes);
            painel.Children.Add(texto);
            Content = painel;
        }
    }
}

namespace GRBase.Views
{
    public class JustificativaView : IxsaVan.Views.JustificativaView
    {
        public JustificativaView(DataTransfer.DTO.JustificativaDTO justificativa) : base(justificativa) { }
    }
}
