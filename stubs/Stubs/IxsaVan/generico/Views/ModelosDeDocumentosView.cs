// Stand-in for the framework's document templates dialog: the templates of one kind (table
// "ModeloDeDocumento": Tipo, Nome, Texto) listed, added, edited and removed.
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace IxsaVan.generico.Views
{
    public class ModelosDeDocumentosView : Form
    {
        private readonly string tipo;
        private readonly ListBox lista = new ListBox { Name = "lista", Dock = DockStyle.Left, Width = 200, DisplayMember = "Nome" };
        private readonly TextBox tbNome = new TextBox { Name = "tbNome", Dock = DockStyle.Top };
        private readonly TextBox tbTexto = new TextBox { Name = "tbTexto", Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public ModelosDeDocumentosView(string tipo)
        {
            this.tipo = tipo;
            Text = "Modelos de documentos - " + tipo;
            Width = 640;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            var barra = new ToolStrip();
            barra.Items.Add(new ToolStripButton("Novo", null, (s, e) => { lista.ClearSelected(); tbNome.Text = tbTexto.Text = ""; }) { Name = "btNovo" });
            barra.Items.Add(new ToolStripButton("Salvar", null, (s, e) => salva()) { Name = "btSalvar" });
            barra.Items.Add(new ToolStripButton("Excluir", null, (s, e) => exclui()) { Name = "btExcluir" });
            var painel = new Panel { Dock = DockStyle.Fill };
            painel.Controls.Add(tbTexto);
            painel.Controls.Add(tbNome);
            Controls.Add(painel);
            Controls.Add(lista);
            Controls.Add(barra);
            lista.SelectedIndexChanged += (s, e) =>
            {
                if (!(lista.SelectedItem is Modelo modelo)) return;
                tbNome.Text = modelo.Nome;
                tbTexto.Text = modelo.Texto;
            };
            carrega();
        }

        private class Modelo
        {
            public int Id { get; set; }
            public string Tipo { get; set; }
            public string Nome { get; set; }
            public string Texto { get; set; }
        }

        private void carrega() => lista.DataSource = ErpServer.Lista<Modelo>("ModeloDeDocumento").Where(m => m.Tipo == tipo).ToList();

        private void salva()
        {
            if (string.IsNullOrWhiteSpace(tbNome.Text)) { MessageBox.Show(this, "Informe o nome do modelo!", Text); return; }
            var modelo = lista.SelectedItem as Modelo ?? new Modelo { Tipo = tipo };
            modelo.Nome = tbNome.Text.Trim();
            modelo.Texto = tbTexto.Text;
            ErpServer.Salva(modelo, "ModeloDeDocumento");
            carrega();
        }

        private void exclui()
        {
            if (!(lista.SelectedItem is Modelo modelo)) return;
            ErpServer.Exclui<JObject>(modelo.Id, "ModeloDeDocumento");
            carrega();
        }
    }
}

namespace GRBase.generico.Views
{
    public class ModelosDeDocumentosView : IxsaVan.generico.Views.ModelosDeDocumentosView
    {
        public ModelosDeDocumentosView(string tipo) : base(tipo) { }
    }
}
