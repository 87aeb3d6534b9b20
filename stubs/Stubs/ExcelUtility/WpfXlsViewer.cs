// Stand-in for the maker's export of a WPF grid to Excel: the grid's columns and the values of
// its items (by each column's SortMemberPath) as a real .xlsx, then shown.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Facilities.classes;

namespace ExcelUtility
{
    public static class WpfXlsViewer
    {
        public static void View(DataGrid grid, string nomeDoAplicativo, string titulo) =>
            XlsViewer.View(FileWriter.Write(new WpfGridExcelWriter().Build(grid, titulo), null, null, ".xlsx"));
    }

    public class WpfGridExcelWriter : BasicExcelWriter
    {
        public MemoryStream Build(DataGrid grid, string titulo)
        {
            sheet = workbook.CreateSheet("Planilha");
            WriteTitle(titulo);
            var colunas = grid.Columns.Where(c => c.Visibility == System.Windows.Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var cabecalho = sheet.CreateRow(2);
            for (var i = 0; i < colunas.Count; i++)
                cabecalho.CreateCell(i).SetCellValue(colunas[i].Header?.ToString());
            var numeroDaLinha = 3;
            foreach (var item in grid.Items.Cast<object>().Where(i => i != null))
            {
                var linha = sheet.CreateRow(numeroDaLinha++);
                var propriedades = TypeDescriptor.GetProperties(item);
                for (var i = 0; i < colunas.Count; i++)
                {
                    var valor = string.IsNullOrEmpty(colunas[i].SortMemberPath) ? null : propriedades.Find(colunas[i].SortMemberPath, false)?.GetValue(item);
                    if (valor is decimal || valor is double || valor is int)
                        linha.CreateCell(i).SetCellValue(Convert.ToDouble(valor));
                    else
                        linha.CreateCell(i).SetCellValue(valor is DateTime data ? data.ToString("dd/MM/yyyy") : valor?.ToString());
                }
            }
            return Write();
        }
    }
}
