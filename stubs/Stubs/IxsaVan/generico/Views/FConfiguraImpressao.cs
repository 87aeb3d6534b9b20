// Stand-in for the framework's print set-up dialog: the paper (cbPapel: A4, Carta, Ofício) and
// the orientation (cbOrientacao: Retrato, Paisagem) of an export to PDF.
using System.Windows.Forms;

namespace IxsaVan.generico
{
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel = new ComboBox { Name = "cbPapel", DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 12, Width = 150 };
        public ComboBox cbOrientacao = new ComboBox { Name = "cbOrientacao", DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 42, Width = 150 };

        public FConfiguraImpressao()
        {
            Text = "Configuração de impressão";
            Width = 300;
            Height = 160;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 1;
            var ok = new Button { Name = "btOk", Text = "OK", DialogResult = DialogResult.OK, Left = 90, Top = 80 };
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 175, Top = 80 };
            Controls.AddRange(new Control[] { new Label { Text = "Papel:", Left = 10, Top = 15, AutoSize = true }, cbPapel,
                new Label { Text = "Orientação:", Left = 10, Top = 45, AutoSize = true }, cbOrientacao, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
        }
    }
}

namespace GRBase.generico
{
    public class FConfiguraImpressao : IxsaVan.generico.FConfiguraImpressao { }
}
