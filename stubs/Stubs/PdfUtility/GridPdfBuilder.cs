// Stand-in for the maker's grid export: the visible columns and rows of a grid as a PDF table.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class GridPdfBuilder : BasicPdfWriter
    {
        public MemoryStream Build(DataGridView grid, string titulo, string filtros, string rodape, bool paisagem) =>
            Build(grid, titulo, filtros, rodape, paisagem, paisagem ? PageSize.A4.Rotate() : PageSize.A4);

        public MemoryStream Build(DataGridView grid, string titulo, string filtros, string rodape, bool paisagem, Rectangle papel)
        {
            initDocument(papel, 20, 20, 20, 10);
            reportTitle = titulo;
            initPageHeader();
            initPageFooter(rodape);
            document.Open();
            if (!string.IsNullOrEmpty(filtros))
                document.Add(new Paragraph(filtros, ARIAL_6_NORMAL));
            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).OrderBy(c => c.DisplayIndex).ToList();
            table = new PdfPTable(colunas.Count == 0 ? 1 : colunas.Count) { WidthPercentage = 100, HeaderRows = 1 };
            if (colunas.Count > 0)
                table.SetWidths(colunas.Select(c => (float)c.Width).ToArray());
            currentFont = ARIAL_6_BOLD;
            foreach (var coluna in colunas)
                AddCell(coluna.HeaderText.Replace(System.Environment.NewLine, " "), HORIZONTAL_ALIGN_CENTER);
            currentFont = ARIAL_6_NORMAL;
            foreach (DataGridViewRow linha in grid.Rows)
                foreach (var coluna in colunas)
                {
                    var celula = linha.Cells[coluna.Index];
                    var alinhamento = celula.InheritedStyle.Alignment.ToString().EndsWith("Right") ? HORIZONTAL_ALIGN_RIGHT : HORIZONTAL_ALIGN_LEFT;
                    AddCell(celula.FormattedValue?.ToString(), alinhamento);
                }
            if (colunas.Count == 0)
                AddCell(string.Empty, HORIZONTAL_ALIGN_LEFT);
            document.Add(table);
            document.Close();
            return GetMemoryStream();
        }
    }
}
