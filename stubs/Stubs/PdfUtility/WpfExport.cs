// Stand-ins for the maker's WPF grid exports: a WPF DataGrid's visible columns and rows written as
// a real PDF (iTextSharp) or .xlsx (NPOI), and the viewers that show the written file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public static class WpfGridTexto
    {
        public static List<DataGridColumn> Colunas(DataGrid grid) =>
            grid.Columns.Where(c => c.Visibility == System.Windows.Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();

        /// <summary>The text of a bound column for an item: the bound property read by its path.</summary>
        public static string Texto(DataGridColumn coluna, object item)
        {
            var caminho = coluna.SortMemberPath;
            string formato = null;
            if (coluna is DataGridBoundColumn bound && bound.Binding is Binding binding)
            {
                caminho = binding.Path?.Path ?? caminho;
                formato = binding.StringFormat;
            }
            if (string.IsNullOrEmpty(caminho) || item == null) return string.Empty;
            object valor = item;
            foreach (var parte in caminho.Split('.'))
                valor = valor?.GetType().GetProperty(parte)?.GetValue(valor);
            if (valor == null) return string.Empty;
            return formato != null ? string.Format("{0:" + formato.Trim('{', '}').Replace("0:", "") + "}", valor)
                : valor is System.IFormattable f && (valor is decimal || valor is double) ? f.ToString("#,##0.00", null)
                : valor is System.DateTime d ? d.ToString("dd/MM/yyyy") : valor.ToString();
        }
    }

    public static class WpfPdfBuilder
    {
        public static MemoryStream Build(int indicePapel, DataGrid grid, string titulo, string filtros, string rodape, bool paisagem)
        {
            var pdf = new BasicPdfWriter();
            var papel = indicePapel == 1 ? PageSize.Legal : PageSize.A4;
            pdf.initDocument(paisagem ? papel.Rotate() : papel, 20, 20, 20, 10);
            pdf.reportTitle = titulo;
            pdf.initPageHeader();
            pdf.initPageFooter(rodape);
            pdf.document.Open();
            var colunas = WpfGridTexto.Colunas(grid);
            pdf.table = new PdfPTable(System.Math.Max(1, colunas.Count)) { WidthPercentage = 100, HeaderRows = 1 };
            pdf.currentFont = BasicPdfWriter.ARIAL_6_BOLD;
            foreach (var coluna in colunas)
                pdf.AddCell(coluna.Header?.ToString(), BasicPdfWriter.HORIZONTAL_ALIGN_CENTER);
            pdf.currentFont = BasicPdfWriter.ARIAL_6_NORMAL;
            foreach (var item in grid.Items)
                foreach (var coluna in colunas)
                    pdf.AddCell(WpfGridTexto.Texto(coluna, item), BasicPdfWriter.HORIZONTAL_ALIGN_LEFT);
            pdf.document.Add(pdf.table);
            pdf.document.Close();
            return pdf.GetMemoryStream();
        }
    }
}

namespace ExcelUtility
{
    using Facilities.classes;
    using NPOI.XSSF.UserModel;
    using PdfUtility;

    public static class WpfXlsViewer
    {
        public static void View(DataGrid grid, string nomeDoAplicativo, string titulo)
        {
            var livro = new XSSFWorkbook();
            var folha = livro.CreateSheet("Planilha1");
            var colunas = WpfGridTexto.Colunas(grid);
            var cabecalho = folha.CreateRow(0);
            for (var i = 0; i < colunas.Count; i++)
                cabecalho.CreateCell(i).SetCellValue(colunas[i].Header?.ToString());
            var linha = 1;
            foreach (var item in grid.Items)
            {
                var row = folha.CreateRow(linha++);
                for (var i = 0; i < colunas.Count; i++)
                    row.CreateCell(i).SetCellValue(WpfGridTexto.Texto(colunas[i], item));
            }
            var memoria = new MemoryStream();
            livro.Write(memoria, true);
            XlsViewer.View(FileWriter.Write(memoria, null, null, ".xlsx"));
        }
    }
}
