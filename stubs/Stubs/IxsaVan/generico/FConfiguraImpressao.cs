// Stand-in for the framework's print set-up dialog: paper size and orientation.
using System.Windows.Forms;

namespace IxsaVan.generico
{
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 10, Width = 150 };
        public ComboBox cbOrientacao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 40, Width = 150 };

        public FConfiguraImpressao()
        {
            Text = "Configuração de impressão";
            Width = 300;
            Height = 150;
            StartPosition = FormStartPosition.CenterParent;
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbOrientacao.SelectedIndex = 1;
            var btOk = new Button { Text = "OK", Left = 100, Top = 75, DialogResult = DialogResult.OK };
            var btCancelar = new Button { Text = "Cancelar", Left = 180, Top = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Papel", Left = 10, Top = 13 }, cbPapel, new Label { Text = "Orientação", Left = 10, Top = 43 }, cbOrientacao, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }
}

namespace GRBase.generico
{
    public class FConfiguraImpressao : IxsaVan.generico.FConfiguraImpressao { }
}
