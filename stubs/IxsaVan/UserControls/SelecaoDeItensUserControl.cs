// Stand-in for the framework's WPF pickers (search box, company / client-supplier / account
// selectors): plain WPF controls over small view models that the screens read and set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DataTransfer.DTO;
using IxsaVan.viewModel;

namespace IxsaVan.UserControls
{
    /// <summary>The ids and names checked in a picker; an empty choice reads "Qualquer".</summary>
    public class SelecaoDeItensViewModel : VmBase
    {
        private IEnumerable<int> idsSelecionados = new List<int>();
        private string nomesSelecionados = "Qualquer";

        public IEnumerable<int> IdsSelecionados
        {
            get => idsSelecionados;
            set { idsSelecionados = value ?? new List<int>(); notify(nameof(IdsSelecionados)); }
        }

        public string NomesSelecionados
        {
            get => nomesSelecionados;
            set { nomesSelecionados = value; notify(nameof(NomesSelecionados)); }
        }

        /// <summary>The (id, name) pairs offered.</summary>
        public virtual IEnumerable<KeyValuePair<int, string>> Opcoes => Enumerable.Empty<KeyValuePair<int, string>>();
    }

    public class SelecaoDeEmpresasViewModel : SelecaoDeItensViewModel
    {
        private List<EmpresaDTO> empresas;
        public List<EmpresaDTO> Empresas { get => empresas; set { empresas = value; notify(nameof(Empresas)); } }
        public override IEnumerable<KeyValuePair<int, string>> Opcoes =>
            (Empresas ?? new List<EmpresaDTO>()).Select(e => new KeyValuePair<int, string>(e.Id, e.Nome));
    }

    public class SelecaoDeClientesFornecedoresViewModel : SelecaoDeItensViewModel
    {
        private List<ClienteFornecedorDTO> clientesFornecedores;
        public List<ClienteFornecedorDTO> ClientesFornecedores { get => clientesFornecedores; set { clientesFornecedores = value; notify(nameof(ClientesFornecedores)); } }
        public override IEnumerable<KeyValuePair<int, string>> Opcoes =>
            (ClientesFornecedores ?? new List<ClienteFornecedorDTO>()).Select(c => new KeyValuePair<int, string>(c.Id, c.Nome));
    }

    /// <summary>A list with several choices; each change is written to the view model.</summary>
    public class SelecaoDeItensUserControl<TViewModel> : UserControl where TViewModel : SelecaoDeItensViewModel, new()
    {
        private readonly ListBox lista = new ListBox { SelectionMode = SelectionMode.Multiple, MinWidth = 250, MaxHeight = 400 };
        private bool carregando;

        public SelecaoDeItensUserControl()
        {
            Content = lista;
            ViewModel.PropertyChanged += (s, e) => { if (e.PropertyName != nameof(SelecaoDeItensViewModel.NomesSelecionados)) Carrega(); };
            lista.SelectionChanged += (s, e) =>
            {
                if (carregando) return;
                var escolhidos = lista.SelectedItems.Cast<KeyValuePair<int, string>>().ToList();
                carregando = true;
                ViewModel.IdsSelecionados = escolhidos.Select(o => o.Key).ToList();
                ViewModel.NomesSelecionados = escolhidos.Count == 0 ? "Qualquer" : string.Join(", ", escolhidos.Select(o => o.Value));
                carregando = false;
            };
        }

        public TViewModel ViewModel { get; } = new TViewModel();

        private void Carrega()
        {
            if (carregando) return;
            carregando = true;
            var opcoes = ViewModel.Opcoes.ToList();
            lista.ItemsSource = opcoes;
            lista.DisplayMemberPath = "Value";
            lista.SelectedItems.Clear();
            foreach (var opcao in opcoes.Where(o => ViewModel.IdsSelecionados.Contains(o.Key)))
                lista.SelectedItems.Add(opcao);
            carregando = false;
        }
    }

    public class SelecaoDeEmpresasUserControl : SelecaoDeItensUserControl<SelecaoDeEmpresasViewModel> { }

    public class SelecaoDeClientesFornecedoresUserControl : SelecaoDeItensUserControl<SelecaoDeClientesFornecedoresViewModel> { }

    /// <summary>A search box: the text typed is handed to the screen's view model.</summary>
    public class TextBoxLocalizarUserControl : UserControl
    {
        private readonly TextBox texto = new TextBox();
        private Interfaces.ISearchable viewModel;

        public TextBoxLocalizarUserControl()
        {
            Content = texto;
            texto.TextChanged += (s, e) => { if (viewModel != null) viewModel.TextToSearch = texto.Text; };
        }

        public Interfaces.ISearchable ViewModel
        {
            get => viewModel;
            set => viewModel = value;
        }
    }
}
