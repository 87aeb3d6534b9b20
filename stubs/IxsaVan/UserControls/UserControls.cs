// Stand-ins for the framework's WPF user controls that PelvoVo's XAML takes: a search box that
// sets the TextToSearch of the searchable list it is given, and check lists of companies and of
// customers or suppliers whose view models tell the ids and names checked.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DataTransfer.DTO;
using Presentation.Infra.Interfaces;

namespace IxsaVan.UserControls
{
    public class TextBoxLocalizarUserControl : UserControl
    {
        private readonly TextBox texto = new TextBox();

        public TextBoxLocalizarUserControl()
        {
            Content = texto;
            texto.TextChanged += (s, e) => { if (ViewModel != null) ViewModel.TextToSearch = texto.Text; };
        }

        public ISearchable ViewModel { get; set; }
    }

    /// <summary>The view model of a check list: the items (Id, Nome), the ids checked and their names.</summary>
    public class SelecaoViewModel : INotifyPropertyChanged
    {
        private IEnumerable<int> idsSelecionados = new List<int>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected IEnumerable<(int Id, string Nome)> itens = Enumerable.Empty<(int, string)>();

        public IEnumerable<int> IdsSelecionados
        {
            get => idsSelecionados;
            set
            {
                idsSelecionados = value?.ToList() ?? new List<int>();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdsSelecionados)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NomesSelecionados)));
            }
        }

        public string NomesSelecionados => !idsSelecionados.Any() ? "Qualquer" : string.Join(", ", itens.Where(i => idsSelecionados.Contains(i.Id)).Select(i => i.Nome));

        public IEnumerable<(int Id, string Nome)> Itens => itens;
    }

    public class SelecaoDeEmpresasViewModel : SelecaoViewModel
    {
        private List<EmpresaDTO> empresas;

        public List<EmpresaDTO> Empresas
        {
            get => empresas;
            set { empresas = value; itens = value?.Select(e => (e.Id, e.Nome)).ToList() ?? new List<(int, string)>(); }
        }
    }

    public class SelecaoDeClientesFornecedoresViewModel : SelecaoViewModel
    {
        private List<ClienteFornecedorDTO> clientesFornecedores;

        public List<ClienteFornecedorDTO> ClientesFornecedores
        {
            get => clientesFornecedores;
            set { clientesFornecedores = value; itens = value?.Select(c => (c.Id, c.Nome)).ToList() ?? new List<(int, string)>(); }
        }
    }

    public class SelecaoUserControl<T> : UserControl where T : SelecaoViewModel, new()
    {
        private readonly ListBox lista = new ListBox { SelectionMode = SelectionMode.Multiple, MaxHeight = 300, MinWidth = 220, DisplayMemberPath = "Item2" };

        public SelecaoUserControl()
        {
            Content = lista;
            IsVisibleChanged += (s, e) =>
            {
                if (!IsVisible) return;
                lista.ItemsSource = ViewModel.Itens.ToList();
                lista.SelectedItems.Clear();
                foreach (var item in ViewModel.Itens.Where(i => ViewModel.IdsSelecionados.Contains(i.Id)))
                    lista.SelectedItems.Add(item);
            };
            lista.SelectionChanged += (s, e) =>
            {
                if (!IsVisible) return;
                ViewModel.IdsSelecionados = lista.SelectedItems.Cast<(int Id, string Nome)>().Select(i => i.Id).ToList();
            };
        }

        public T ViewModel { get; } = new T();
    }

    public class SelecaoDeEmpresasUserControl : SelecaoUserControl<SelecaoDeEmpresasViewModel> { }

    public class SelecaoDeClientesFornecedoresUserControl : SelecaoUserControl<SelecaoDeClientesFornecedoresViewModel> { }
}
