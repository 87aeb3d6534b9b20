// Stand-in for the maker's Excel library: a small base for .xlsx writers over NPOI.
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ExcelUtility
{
    public class BasicExcelWriter
    {
        protected IWorkbook workbook = new XSSFWorkbook();
        protected ISheet sheet;

        protected void WriteTitle(string titulo, int linha = 0)
        {
            var celula = (sheet.GetRow(linha) ?? sheet.CreateRow(linha)).CreateCell(0);
            celula.SetCellValue(titulo);
            var estilo = workbook.CreateCellStyle();
            var fonte = workbook.CreateFont();
            fonte.IsBold = true;
            estilo.SetFont(fonte);
            celula.CellStyle = estilo;
        }

        private IFont boldFont;

        protected IFont BoldFont
        {
            get
            {
                if (boldFont != null) return boldFont;
                boldFont = workbook.CreateFont();
                boldFont.IsBold = true;
                return boldFont;
            }
        }

        /// <summary>A bold title in column 1 of the row, merged over the given number of columns.</summary>
        protected void WriteTitle(string titulo, int linha, int colunas)
        {
            var estilo = workbook.CreateCellStyle();
            estilo.SetFont(BoldFont);
            WriteCellValue(titulo, sheet.GetRow(linha) ?? sheet.CreateRow(linha), 1, estilo);
            if (colunas > 1)
                sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(linha, linha, 1, colunas));
        }

        protected void WriteCellValue(string valor, IRow linha, int coluna, ICellStyle estilo)
        {
            var celula = linha.GetCell(coluna) ?? linha.CreateCell(coluna);
            celula.SetCellValue(valor);
            celula.CellStyle = estilo;
        }

        protected void WriteCellValue(decimal valor, IRow linha, int coluna, ICellStyle estilo)
        {
            var celula = linha.GetCell(coluna) ?? linha.CreateCell(coluna);
            celula.SetCellValue((double)valor);
            celula.CellStyle = estilo;
        }

        protected void WriteCellValue(System.DateTime valor, IRow linha, int coluna, ICellStyle estilo)
        {
            var celula = linha.GetCell(coluna) ?? linha.CreateCell(coluna);
            celula.SetCellValue(valor);
            celula.CellStyle = estilo;
        }

        protected ICellStyle CreateCellStyle(HorizontalAlignment alinhamento, BorderStyle borda, short corDaBorda, string formato = null)
        {
            var estilo = workbook.CreateCellStyle();
            estilo.Alignment = alinhamento;
            estilo.BorderTop = estilo.BorderBottom = estilo.BorderLeft = estilo.BorderRight = borda;
            estilo.TopBorderColor = estilo.BottomBorderColor = estilo.LeftBorderColor = estilo.RightBorderColor = corDaBorda;
            if (formato != null)
                estilo.DataFormat = workbook.CreateDataFormat().GetFormat(formato);
            return estilo;
        }

        protected void AutoSizeColumns(int ultimaColuna)
        {
            for (var coluna = 0; coluna <= ultimaColuna; coluna++)
                sheet.AutoSizeColumn(coluna);
        }

        public MemoryStream Write()
        {
            var memoria = new MemoryStream();
            workbook.Write(memoria, true);
            memoria.Position = 0;
            return memoria;
        }
    }

    /// <summary>A new file name for a workbook under the export folder.</summary>
    public class ExcelFileNameGenerator
    {
        public string Name() => System.IO.Path.Combine(Facilities.classes.FileWriter.Pasta, System.DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
    }
}
