// Stand-in for the maker's grid export to Excel: the visible columns and rows of a grid, numbers
// and dates kept as such.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ExcelUtility
{
    public class GridExcelWriter : BasicExcelWriter
    {
        public MemoryStream Build(DataGridView grid, string titulo)
        {
            sheet = workbook.CreateSheet("Planilha");
            WriteTitle(titulo);
            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).OrderBy(c => c.DisplayIndex).ToList();
            var cabecalho = sheet.CreateRow(2);
            for (var i = 0; i < colunas.Count; i++)
                cabecalho.CreateCell(i).SetCellValue(colunas[i].HeaderText.Replace(Environment.NewLine, " "));
            var numeroDaLinha = 3;
            foreach (DataGridViewRow linha in grid.Rows)
            {
                var linhaDaPlanilha = sheet.CreateRow(numeroDaLinha++);
                for (var i = 0; i < colunas.Count; i++)
                {
                    var valor = linha.Cells[colunas[i].Index].Value;
                    var celula = linhaDaPlanilha.CreateCell(i);
                    if (valor is decimal || valor is double || valor is int || valor is float || valor is long)
                        celula.SetCellValue(Convert.ToDouble(valor));
                    else
                        celula.SetCellValue(linha.Cells[colunas[i].Index].FormattedValue?.ToString());
                }
            }
            return Write();
        }
    }
}
