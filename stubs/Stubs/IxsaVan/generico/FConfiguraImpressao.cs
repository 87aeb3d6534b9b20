// Stand-in for the framework's print setup dialog: paper (A4, Ofício) and orientation
// (Retrato, Paisagem), read by the screens from cbPapel and cbOrientacao.
using System.Windows.Forms;

namespace IxsaVan.generico
{
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        public ComboBox cbOrientacao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        public FConfiguraImpressao()
        {
            Text = "Configuração de impressão";
            Width = 300;
            Height = 160;
            StartPosition = FormStartPosition.CenterParent;
            cbPapel.Items.AddRange(new object[] { "A4", "Ofício" });
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 1;
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(cbOrientacao);
            Controls.Add(cbPapel);
            Controls.Add(btOk);
            AcceptButton = btOk;
        }
    }
}

namespace GRBase.generico
{
    public class FConfiguraImpressao : IxsaVan.generico.FConfiguraImpressao { }
}
