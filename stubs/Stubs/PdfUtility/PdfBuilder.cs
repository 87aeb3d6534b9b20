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

        /// <summary>
        /// The filters come as one text, a list of texts or a dictionary of label and value
        /// (callers pass all three, and null when there are none).
        /// </summary>
        public static MemoryStream Build(int papel, DataGridView grid, string titulo, object filtros, string rodape, bool paisagem) =>
            new GridPdfBuilder().Build(grid, titulo, filtros is Dictionary<string, string> d ? Descricao(d) : filtros is IEnumerable<string> l ? string.Join("; ", l) : (string)filtros, rodape, paisagem, Papel(papel, paisagem));
    }
}
