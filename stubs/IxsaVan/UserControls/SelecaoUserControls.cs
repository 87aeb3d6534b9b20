// Stand-in for the UI framework's WPF filter controls: a search box bound to an ISearchable view
// model, and check lists of companies, customers/suppliers and bank accounts whose view models
// report the ids and names checked.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using DataTransfer.DTO;
using IxsaVan.Interfaces;

namespace IxsaVan.UserControls
{
    public class TextBoxLocalizarUserControl : UserControl
    {
        private readonly TextBox texto = new TextBox();
        private ISearchable viewModel;

        public TextBoxLocalizarUserControl()
        {
            Content = texto;
            texto.TextChanged += (s, e) => { if (viewModel != null) viewModel.TextToSearch = texto.Text; };
        }

        public ISearchable ViewModel
        {
            get => viewModel;
            set { viewModel = value; texto.Text = value?.TextToSearch ?? string.Empty; }
        }
    }

    /// <summary>The checked items of a list: their ids and their names joined ("Qualquer" when none).</summary>
    public abstract class SelecaoViewModel<T> : INotifyPropertyChanged
    {
        private IEnumerable<int> idsSelecionados = new List<int>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected abstract IEnumerable<T> Itens { get; }
        protected abstract int IdDe(T item);
        protected abstract string NomeDe(T item);

        public IEnumerable<int> IdsSelecionados
        {
            get => idsSelecionados;
            set
            {
                idsSelecionados = (value ?? Enumerable.Empty<int>()).ToList();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdsSelecionados)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NomesSelecionados)));
            }
        }

        public string NomesSelecionados
        {
            get
            {
                var nomes = (Itens ?? Enumerable.Empty<T>()).Where(i => idsSelecionados.Contains(IdDe(i))).Select(NomeDe).ToList();
                return nomes.Count == 0 ? "Qualquer" : string.Join(", ", nomes);
            }
        }

        internal List<KeyValuePair<int, string>> Opcoes =>
            (Itens ?? Enumerable.Empty<T>()).Select(i => new KeyValuePair<int, string>(IdDe(i), NomeDe(i))).ToList();

        /// <summary>Checks or unchecks one item.</summary>
        public void Marca(int id, bool marcado) =>
            IdsSelecionados = marcado ? idsSelecionados.Union(new[] { id }).ToList() : idsSelecionados.Where(i => i != id).ToList();
    }

    /// <summary>The companies' check list's view model, as the views name its properties.</summary>
    public abstract class AbstractSelecaoDeEmpresasViewModel : SelecaoViewModel<EmpresaDTO> { }

    public class SelecaoDeEmpresasViewModel : AbstractSelecaoDeEmpresasViewModel
    {
        public List<EmpresaDTO> Empresas { get; set; }
        protected override IEnumerable<EmpresaDTO> Itens => Empresas;
        protected override int IdDe(EmpresaDTO item) => item.Id;
        protected override string NomeDe(EmpresaDTO item) => item.Nome;
    }

    public class SelecaoDeClientesFornecedoresViewModel : SelecaoViewModel<ClienteFornecedorDTO>
    {
        public List<ClienteFornecedorDTO> ClientesFornecedores { get; set; }
        protected override IEnumerable<ClienteFornecedorDTO> Itens => ClientesFornecedores;
        protected override int IdDe(ClienteFornecedorDTO item) => item.Id;
        protected override string NomeDe(ClienteFornecedorDTO item) => item.NomeFantasia ?? item.Nome;
    }

    public class SelecaoDeContasCorrentesViewModel : SelecaoViewModel<ContaCorrenteDTO>
    {
        public List<ContaCorrenteDTO> ContasCorrentes { get; set; }
        protected override IEnumerable<ContaCorrenteDTO> Itens => ContasCorrentes;
        protected override int IdDe(ContaCorrenteDTO item) => item.Id;
        protected override string NomeDe(ContaCorrenteDTO item) => item.Nome;
    }

    /// <summary>A check list over a selection view model, filled each time it is shown.</summary>
    public class SelecaoUserControl<TViewModel, T> : UserControl where TViewModel : SelecaoViewModel<T>, new()
    {
        private readonly StackPanel painel = new StackPanel();

        public SelecaoUserControl()
        {
            Content = new ScrollViewer { Content = painel, MaxHeight = 400 };
            IsVisibleChanged += (s, e) => { if (IsVisible) Mostra(); };
        }

        public TViewModel ViewModel { get; } = new TViewModel();

        private void Mostra()
        {
            painel.Children.Clear();
            foreach (var opcao in ViewModel.Opcoes)
            {
                var caixa = new CheckBox { Content = opcao.Value, IsChecked = ViewModel.IdsSelecionados.Contains(opcao.Key) };
                var id = opcao.Key;
                caixa.Click += (s, e) => ViewModel.Marca(id, caixa.IsChecked == true);
                painel.Children.Add(caixa);
            }
        }
    }

    public class SelecaoDeEmpresasUserControl : SelecaoUserControl<SelecaoDeEmpresasViewModel, EmpresaDTO> { }

    public class SelecaoDeClientesFornecedoresUserControl : SelecaoUserControl<SelecaoDeClientesFornecedoresViewModel, ClienteFornecedorDTO> { }

    public class SelecaoDeContasCorrentesUserControl : SelecaoUserControl<SelecaoDeContasCorrentesViewModel, ContaCorrenteDTO> { }
}

namespace IxsaVan.generico
{
    public static class DataGridExtensions
    {
        /// <summary>The column bound to the property (its SortMemberPath), or null.</summary>
        public static DataGridColumn FindColumn(this DataGrid grid, string nomeDaPropriedade) =>
            grid.Columns.FirstOrDefault(c => c.SortMemberPath == nomeDaPropriedade);
    }
}
