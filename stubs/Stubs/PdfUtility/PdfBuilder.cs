// Stand-in for the framework's grid-to-PDF builder with a paper choice (0 = A4, 1 = Letter,
// 2 = Legal) and the filter descriptions printed under the title.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;

namespace PdfUtility
{
    public static class PdfBuilder
    {
        public static MemoryStream Build(int papel, DataGridView grid, string titulo, List<string> filtros, string nomeDoAplicativo, bool isPaisagem)
        {
            var tamanho = papel == 1 ? PageSize.Letter : papel == 2 ? PageSize.Legal : PageSize.A4;
            return new GridPdfBuilder().Build(grid, titulo, filtros == null ? null : string.Join("; ", filtros), nomeDoAplicativo, isPaisagem, tamanho);
        }

        /// <summary>As Build, with the filters given as label and description.</summary>
        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool isPaisagem) =>
            Build(papel, grid, titulo, filtros?.Select(f => f.Key + ": " + f.Value).ToList(), nomeDoAplicativo, isPaisagem);
    }
}
