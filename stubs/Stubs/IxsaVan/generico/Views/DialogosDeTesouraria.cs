// Stand-ins for the framework's dialogs that the tesouraria screens open: the picker of one account or several, and the document templates
// of a kind (a plain list to add, rename and remove templates, kept on the server stand-in).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using WebserviceClients;

namespace IxsaVan.selecao.Views
{
    /// <summary>Picks one account; the current one starts chosen.</summary>
    public class SelecaoDeContaCorrenteView : IxsaVan.generico.Views.SelecionaItemView
    {
        public SelecaoDeContaCorrenteView(List<ContaCorrenteDTO> contas, int idContaAtual)
            : base("Seleção de conta corrente", contas.Select(c => new SelectableItem(false, c.Id, c.Nome + " - " + c.NomeDaEmpresa, c))) { }

        public ContaCorrenteDTO ContaSelecionada => ItemSelecionado?.Item as ContaCorrenteDTO;
    }

    /// <summary>Checks several accounts; those given start checked.</summary>
    public class SelecaoDeContasCorrentesView : IxsaVan.generico.Views.SelecionaMultiplosItensView
    {
        public SelecaoDeContasCorrentesView(List<ContaCorrenteDTO> contas, List<int> idsSelecionados)
            : base("Seleção de contas correntes", contas.Select(c => new SelectableItem(idsSelecionados != null && idsSelecionados.Contains(c.Id), c.Id, c.Nome + " - " + c.NomeDaEmpresa, c))) { }

        public List<ContaCorrenteDTO> ContasCorrentesSelecionadas => ItensSelecionados.Select(i => (ContaCorrenteDTO)i.Item).ToList();
    }

    /// <summary>The document templates of a kind: add, rename and remove.</summary>
    public class ModelosDeDocumentosView : Form
    {
        private readonly string tipo;
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill };

        public ModelosDeDocumentosView(string tipo)
        {
            this.tipo = tipo;
            Text = "Modelos de documentos - " + tipo;
            Width = 420;
            Height = 320;
            StartPosition = FormStartPosition.CenterParent;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var btIncluir = new Button { Text = "Incluir" };
            var btAlterar = new Button { Text = "Alterar" };
            var btExcluir = new Button { Text = "Excluir" };
            btIncluir.Click += (s, e) => Edita(new ModeloDeDocumentoDTO { Tipo = tipo });
            btAlterar.Click += (s, e) => { if (lista.SelectedItem is ModeloDeDocumentoDTO m) Edita(m); };
            btExcluir.Click += (s, e) => { if (lista.SelectedItem is ModeloDeDocumentoDTO m) { ErpServer.Exclui<ModeloDeDocumentoDTO>(m.Id); Carrega(); } };
            botoes.Controls.AddRange(new Control[] { btIncluir, btAlterar, btExcluir });
            Controls.Add(lista);
            Controls.Add(botoes);
            Carrega();
        }

        public List<ModeloDeDocumentoDTO> Modelos => ErpServer.Lista<ModeloDeDocumentoDTO>(m => m.Tipo == tipo).OrderBy(m => m.Nome).ToList();

        private void Carrega() => lista.DataSource = Modelos;

        /// <summary>Asks the template's name and text, and stores it.</summary>
        public void Edita(ModeloDeDocumentoDTO modelo)
        {
            using (var form = new Form { Text = "Modelo", Width = 420, Height = 300, StartPosition = FormStartPosition.CenterParent })
            {
                var nome = new TextBox { Dock = DockStyle.Top, Text = modelo.Nome };
                var texto = new TextBox { Dock = DockStyle.Fill, Multiline = true, Text = modelo.Texto };
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(texto);
                form.Controls.Add(nome);
                form.Controls.Add(ok);
                if (form.ShowDialog(this) != DialogResult.OK || string.IsNullOrWhiteSpace(nome.Text))
                    return;
                modelo.Nome = nome.Text;
                modelo.Texto = texto.Text;
                ErpServer.Salva(modelo);
            }
            Carrega();
        }
    }
}

namespace GRBase.selecao.Views
{
    using System.Collections.Generic;
    using DataTransfer.DTO;

    public class SelecaoDeContaCorrenteView : IxsaVan.selecao.Views.SelecaoDeContaCorrenteView
    {
        public SelecaoDeContaCorrenteView(List<ContaCorrenteDTO> contas, int idContaAtual) : base(contas, idContaAtual) { }
    }

    public class SelecaoDeContasCorrentesView : IxsaVan.selecao.Views.SelecaoDeContasCorrentesView
    {
        public SelecaoDeContasCorrentesView(List<ContaCorrenteDTO> contas, List<int> idsSelecionados) : base(contas, idsSelecionados) { }
    }

    public class ModelosDeDocumentosView : IxsaVan.selecao.Views.ModelosDeDocumentosView
    {
        public ModelosDeDocumentosView(string tipo) : base(tipo) { }
    }
}
