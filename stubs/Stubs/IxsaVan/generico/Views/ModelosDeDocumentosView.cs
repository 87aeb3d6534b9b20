// Stand-in for the framework's document template manager: lists the templates of a kind
// (RECIBO …) and lets the user add, edit (name and RTF text) and delete them.
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients;

namespace IxsaVan.generico.Views
{
    public class ModelosDeDocumentosView : Form
    {
        private readonly string tipo;
        private readonly ListBox lista = new ListBox { Name = "lista", Left = 10, Top = 10, Width = 200, Height = 300 };
        private readonly TextBox nome = new TextBox { Name = "tbNome", Left = 220, Top = 10, Width = 380 };
        private readonly RichTextBox texto = new RichTextBox { Name = "tbTexto", Left = 220, Top = 40, Width = 380, Height = 270 };

        public ModelosDeDocumentosView(string tipo)
        {
            this.tipo = tipo;
            Text = "Modelos de documentos - " + tipo;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += (s, e) => IxsaVan.generico.GenericForm.SoltaOsPossuidos(this); // its message boxes (see GenericForm.OnFormClosed)
            ClientSize = new System.Drawing.Size(610, 360);
            var novo = new Button { Name = "btNovo", Text = "Novo", Left = 10, Top = 320 };
            var excluir = new Button { Name = "btExcluir", Text = "Excluir", Left = 90, Top = 320 };
            var salvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 440, Top = 320 };
            var fechar = new Button { Name = "btFechar", Text = "Fechar", Left = 520, Top = 320, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lista, nome, texto, novo, excluir, salvar, fechar });
            CancelButton = fechar;
            lista.SelectedIndexChanged += (s, e) =>
            {
                var modelo = lista.SelectedItem as ModeloDeDocumentoDTO;
                nome.Text = modelo?.Nome;
                if (modelo?.Texto != null && modelo.Texto.StartsWith("{\\rtf")) texto.Rtf = modelo.Texto; else texto.Text = modelo?.Texto ?? string.Empty;
            };
            // Mono's bound list puts a cleared selection back on its first entry (which Salva would overwrite), and lets it go from there
            novo.Click += (s, e) => { lista.ClearSelected(); lista.SelectedIndex = -1; nome.Text = string.Empty; texto.Clear(); nome.Focus(); };
            salvar.Click += (s, e) => Salva();
            excluir.Click += (s, e) =>
            {
                if (lista.SelectedItem is ModeloDeDocumentoDTO modelo && MessageBox.Show(this, "Excluir o modelo?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpServer.Exclui<ModeloDeDocumentoDTO>(modelo.Id);
                    carrega();
                }
            };
            carrega();
        }

        /// <summary>Stores the name and text as the selected template (a new one when none is).</summary>
        public void Salva()
        {
            if (string.IsNullOrWhiteSpace(nome.Text))
            {
                MessageBox.Show(this, "Informe o nome do modelo!", Text);
                return;
            }
            var modelo = lista.SelectedItem as ModeloDeDocumentoDTO ?? new ModeloDeDocumentoDTO { Tipo = tipo };
            modelo.Nome = nome.Text.Trim();
            modelo.Texto = texto.Rtf;
            ErpServer.Salva(modelo);
            carrega();
        }

        private void carrega()
        {
            lista.DataSource = null;
            lista.DisplayMember = "Nome";
            lista.DataSource = Facilities.Caches.Cache.ModeloDeDocumentoCache.Lista(tipo).OrderBy(m => m.Nome).ToList();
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
