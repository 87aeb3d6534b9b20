// Stand-in for the client's Excel viewer: writes a grid as a real .xlsx and shows it. It lives in
// ExcelUtility, the namespace that the module's code names it by.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace ExcelUtility
{
    public static class XlsViewer
    {
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo), null, null, ".xlsx"));

        /// <summary>The same, with the filters described after the title.</summary>
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, Dictionary<string, string> filtros) =>
            View(grid, nomeDoAplicativo, filtros == null || filtros.Count == 0 ? titulo
                : titulo + " (" + string.Join("; ", filtros.Select(f => f.Key + f.Value)) + ")");

        public static void View(string caminho) => Visualizador.Abre(caminho);
    }
}
