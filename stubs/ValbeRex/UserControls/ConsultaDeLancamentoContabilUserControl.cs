// Stand-in for the accounting module's read-only view of an accounting entry (WPF): a title,
// the entry's date, history and value, and a grid of its partidas.
using System.ComponentModel;
using System.Windows.Controls;
using DataTransfer.DTO;

namespace ValbeRex.UserControls
{
    public class ConsultaDeLancamentoContabilUserControl : UserControl
    {
        private readonly TextBlock titulo = new TextBlock { FontWeight = System.Windows.FontWeights.Bold, Margin = new System.Windows.Thickness(2) };
        private readonly TextBlock cabecalho = new TextBlock { Margin = new System.Windows.Thickness(2) };
        private readonly DataGrid partidas = new DataGrid { IsReadOnly = true };

        public ConsultaDeLancamentoContabilUserControl()
        {
            var painel = new DockPanel();
            DockPanel.SetDock(titulo, Dock.Top);
            DockPanel.SetDock(cabecalho, Dock.Top);
            painel.Children.Add(titulo);
            painel.Children.Add(cabecalho);
            painel.Children.Add(partidas);
            Content = painel;
            ViewModel.PropertyChanged += (s, e) => mostra();
        }

        public ConsultaDeLancamentoContabilViewModel ViewModel { get; } = new ConsultaDeLancamentoContabilViewModel();

        private void mostra()
        {
            titulo.Text = ViewModel.Titulo;
            var l = ViewModel.Lancamento;
            cabecalho.Text = l == null ? "" : $"Lançamento {l.Id} de {l.DataReferencia:d}: {l.Historico} ({l.Valor:N2})";
            partidas.ItemsSource = l?.Partidas;
        }
    }

    public class ConsultaDeLancamentoContabilViewModel : INotifyPropertyChanged
    {
        private LancamentoContabilDTO lancamento;
        private string titulo;

        public event PropertyChangedEventHandler PropertyChanged;

        public LancamentoContabilDTO Lancamento
        {
            get => lancamento;
            set { lancamento = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Lancamento))); }
        }

        public string Titulo
        {
            get => titulo;
            set { titulo = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Titulo))); }
        }
    }
}
