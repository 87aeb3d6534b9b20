// Stand-in for the maker's grid PDF report: the print set-up dialog (paper and orientation)
// and the builder that writes the grid with iTextSharp on the chosen paper.
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;

namespace PdfUtility
{
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel = new ComboBox { Name = "cbPapel", DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 10, Width = 150 };
        public ComboBox cbOrientacao = new ComboBox { Name = "cbOrientacao", DropDownStyle = ComboBoxStyle.DropDownList, Left = 100, Top = 40, Width = 150 };

        public FConfiguraImpressao()
        {
            Text = "Configuração de impressão";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(270, 110);
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao.Items.AddRange(new object[] { "Paisagem", "Retrato" });
            cbOrientacao.SelectedIndex = 0;
            var ok = new Button { Name = "btOk", Text = "OK", Left = 100, Top = 75, DialogResult = DialogResult.OK };
            var cancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 180, Top = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Papel:", Left = 10, Top = 14, AutoSize = true }, cbPapel,
                new Label { Text = "Orientação:", Left = 10, Top = 44, AutoSize = true }, cbOrientacao, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
        }
    }

    public static class PdfBuilder
    {
        /// <summary>The grid as a PDF on paper 0 = A4, 1 = Letter, 2 = Legal.</summary>
        public static MemoryStream Build(int papel, DataGridView grid, string titulo, string filtros, string nomeDoAplicativo, bool paisagem)
        {
            var tamanho = papel == 1 ? PageSize.Letter : papel == 2 ? PageSize.Legal : PageSize.A4;
            return new GridPdfBuilder().Build(grid, titulo, filtros, nomeDoAplicativo, paisagem, tamanho);
        }
    }
}
