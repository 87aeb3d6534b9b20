// Stand-in for the maker's PDF export of a grid (PdfUtility names): paper size by index (0 A4,
// 1 Carta, 2 Ofício), orientation, the filters described above the table.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PdfUtility
{
    public static class PdfBuilder
    {
        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem) =>
            new GridPdfBuilder().Build(grid, titulo, filtros == null ? null : string.Join("   ", filtros.Select(f => f.Key + f.Value)), nomeDoAplicativo, paisagem);
    }

    public static class PdfViewer
    {
        public static void View(string caminho) => Facilities.classes.PdfViewer.View(caminho);
    }
}
