// Stand-in for the framework's print settings dialog: paper size and orientation, OK or Cancel.
using System.Windows.Forms;

namespace IxsaVan.generico
{
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 12, Width = 160 };
        public ComboBox cbOrientacao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 42, Width = 160 };

        public FConfiguraImpressao()
        {
            Text = "Configuração de impressão";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(280, 115);
            MaximizeBox = MinimizeBox = false;
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbOrientacao.SelectedIndex = 1;
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 104, Top = 80 };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 185, Top = 80 };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Papel:", Left = 12, Top = 15, AutoSize = true }, cbPapel,
                new Label { Text = "Orientação:", Left = 12, Top = 45, AutoSize = true }, cbOrientacao, btOk, btCancelar
            });
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }
}

namespace GRBase.generico
{
    public class FConfiguraImpressao : IxsaVan.generico.FConfiguraImpressao { }
}
