// Stand-in for the client's Excel viewers (namespace ExcelUtility, where the callers find them):
// a Windows Forms grid written as a real .xlsx (with the filters' descriptions
// under the title) and shown.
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

        /// <summary>The grid with the filter descriptions under the title.</summary>
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, string filtros) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, string.IsNullOrEmpty(filtros) ? titulo : titulo + " - " + filtros.Replace(System.Environment.NewLine, "; ")), null, null, ".xlsx"));

        /// <summary>The grid with a subtitle and an auxiliary line under the title.</summary>
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, string subtitulo, string auxiliar) =>
            View(grid, nomeDoAplicativo, titulo, string.Join(" - ", new[] { subtitulo, auxiliar }.Where(t => !string.IsNullOrEmpty(t))));

        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, Dictionary<string, string> filtros) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo + "  " + PdfUtility.PdfBuilder.Descricao(filtros)), null, null, ".xlsx"));

        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, List<string> filtros) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo + "  " + string.Join("   ", filtros)), null, null, ".xlsx"));

        public static void View(string caminho) => Visualizador.Abre(caminho);
    }
}
