// Stand-in for the maker's Excel writer of WPF grids: the visible columns and the rows' values.
using System.Collections.Generic;

namespace ExcelUtility
{
    public class WpfGridExcelWriter : BasicExcelWriter
    {
        public System.IO.MemoryStream Build(System.Windows.Controls.DataGrid grid, string titulo)
        {
            sheet = workbook.CreateSheet("Planilha");
            WriteTitle(titulo);
            var tabela = PdfUtility.WpfGrid.Tabela(grid);
            var cabecalho = sheet.CreateRow(2);
            for (var i = 0; i < tabela.Cabecalhos.Count; i++)
                cabecalho.CreateCell(i).SetCellValue(tabela.Cabecalhos[i]);
            var numero = 3;
            foreach (var linha in tabela.Linhas)
            {
                var linhaDaPlanilha = sheet.CreateRow(numero++);
                for (var i = 0; i < linha.Count; i++)
                {
                    var valor = linha[i];
                    if (valor is decimal || valor is double || valor is int)
                        linhaDaPlanilha.CreateCell(i).SetCellValue(System.Convert.ToDouble(valor));
                    else
                        linhaDaPlanilha.CreateCell(i).SetCellValue(PdfUtility.WpfGrid.Texto(valor));
                }
            }
            return Write();
        }
    }
}
