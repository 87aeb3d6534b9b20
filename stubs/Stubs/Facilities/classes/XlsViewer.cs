// Stand-in for the client's Excel viewer: writes a grid as a real .xlsx and shows it.
using System.Windows.Forms;
using ExcelUtility;

namespace Facilities.classes
{
    public static class XlsViewer
    {
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo), null, null, ".xlsx"));

        /// <summary>The grid with the filter descriptions under the title.</summary>
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, string filtros) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, string.IsNullOrEmpty(filtros) ? titulo : titulo + " - " + filtros.Replace(System.Environment.NewLine, "; ")), null, null, ".xlsx"));

        public static void View(string caminho) => Visualizador.Abre(caminho);
    }
}
