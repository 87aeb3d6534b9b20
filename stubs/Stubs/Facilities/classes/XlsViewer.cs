// Stand-in for the client's Excel viewer: writes a grid as a real .xlsx and shows it.
using System.Windows.Forms;
using Facilities.classes;

namespace ExcelUtility
{
    public static class XlsViewer
    {
        public static void View(DataGridView grid, string nomeDoAplicativo, string titulo) =>
            View(FileWriter.Write(new GridExcelWriter().Build(grid, titulo), null, null, ".xlsx"));

        public static void View(string caminho) => Visualizador.Abre(caminho);
    }
}
