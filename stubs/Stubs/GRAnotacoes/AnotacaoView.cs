// Stand-in for the maker's annotation dialogs (GRAnotacoes.Views): a plain form that takes the
// text of a new annotation, and a plain window that lists the annotations given.
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRAnotacoes.Views
{
    public class AnotacaoView : Form
    {
        public AnotacaoView(AnotacaoDTO anotacao)
        {
            Text = "Anotação";
            Width = 420;
            Height = 260;
            StartPosition = FormStartPosition.CenterParent;
            var texto = new TextBox { Name = "tbTexto", Multiline = true, Dock = DockStyle.Fill, Text = anotacao.Texto };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(texto.Text)) { MessageBox.Show(this, "Informe o texto!", Text); return; }
                anotacao.Texto = texto.Text;
                DialogResult = DialogResult.OK;
            };
            Controls.Add(texto);
            Controls.Add(ok);
        }
    }

    public class AnotacoesView : System.Windows.Window
    {
        public AnotacoesView(List<AnotacaoDTO> anotacoes)
        {
            Title = "Anotações";
            Width = 500;
            Height = 350;
            Content = new System.Windows.Controls.DataGrid { ItemsSource = anotacoes, IsReadOnly = true };
        }
    }
}
