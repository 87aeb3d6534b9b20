// Stand-in for the client's Excel viewers (namespace ExcelUtility, where the callers find them):
// a Windows Forms grid or a WPF DataGrid written as a real .xlsx (with the filters' descriptions
// under the title) and shown.
using System.Collections.Generic;
using System.Windows.Forms;
using Facilities.classes;

namespace ExcelUtility
{
    public static class XlsViewer
    {
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo), null, null, ".xlsx"));

        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, Dictionary<string, string> filtros) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo + "  " + PdfUtility.PdfBuilder.Descricao(filtros)), null, null, ".xlsx"));

        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo, List<string> filtros) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo + "  " + string.Join("   ", filtros)), null, null, ".xlsx"));

        public static void View(string caminho) => Visualizador.Abre(caminho);
    }

    public static class WpfXlsViewer
    {
        public static void View(System.Windows.Controls.DataGrid grid, string nomeDoAplicativo, string titulo) =>
            XlsViewer.View(FileWriter.Write(new WpfGridExcelWriter().Build(grid, titulo), null, null, ".xlsx"));
    }
}
