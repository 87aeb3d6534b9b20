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

        public MemoryStream Write()
        {
            var memoria = new MemoryStream();
            workbook.Write(memoria, true);
            memoria.Position = 0;
            return memoria;
        }
    }
}
