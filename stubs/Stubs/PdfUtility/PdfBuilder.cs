// Stand-in for the maker's grid report builder: the visible columns and rows of a Windows Forms
// grid as a PDF on the chosen paper, with the filters' descriptions above the table.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public static class PdfBuilder
    {
        public static Rectangle Papel(int papel, bool paisagem)
        {
            var tamanho = papel == 1 ? PageSize.Letter : papel == 2 ? PageSize.Legal : PageSize.A4;
            return paisagem ? tamanho.Rotate() : tamanho;
        }

        public static string Descricao(Dictionary<string, string> filtros) =>
            filtros == null ? null : string.Join("   ", filtros.Select(f => f.Key + f.Value));

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string rodape, bool paisagem) =>
            new GridPdfBuilder().Build(grid, titulo, Descricao(filtros), rodape, paisagem, Papel(papel, paisagem));

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, string filtros, string rodape, bool paisagem) =>
            new GridPdfBuilder().Build(grid, titulo, filtros, rodape, paisagem, Papel(papel, paisagem));

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, List<string> filtros, string rodape, bool paisagem) =>
            new GridPdfBuilder().Build(grid, titulo, filtros == null ? null : string.Join("; ", filtros), rodape, paisagem, Papel(papel, paisagem));
    }
}
