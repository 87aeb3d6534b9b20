// Stand-in for the maker's export of a WPF grid to PDF: the grid's columns and the values of
// its items (by each column's SortMemberPath) as a PDF table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public static class WpfPdfBuilder
    {
        public static MemoryStream Build(int papel, System.Windows.Controls.DataGrid grid, string titulo, List<string> filtros, string nomeDoAplicativo, bool isPaisagem)
        {
            var tamanho = papel == 1 ? PageSize.Letter : papel == 2 ? PageSize.Legal : PageSize.A4;
            var pdf = new BasicPdfWriter();
            pdf.initDocument(isPaisagem ? tamanho.Rotate() : tamanho, 20, 20, 20, 10);
            pdf.reportTitle = titulo;
            pdf.initPageHeader();
            pdf.initPageFooter(nomeDoAplicativo);
            pdf.document.Open();
            if (filtros != null && filtros.Any())
                pdf.document.Add(new Paragraph(string.Join("; ", filtros), BasicPdfWriter.ARIAL_6_NORMAL));
            var colunas = grid.Columns.Where(c => c.Visibility == System.Windows.Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();
            pdf.table = new PdfPTable(Math.Max(colunas.Count, 1)) { WidthPercentage = 100, HeaderRows = 1 };
            pdf.currentFont = BasicPdfWriter.ARIAL_6_BOLD;
            foreach (var coluna in colunas)
                pdf.AddCell(coluna.Header?.ToString(), BasicPdfWriter.HORIZONTAL_ALIGN_CENTER);
            pdf.currentFont = BasicPdfWriter.ARIAL_6_NORMAL;
            foreach (var item in grid.Items.Cast<object>().Where(i => i != null))
            {
                var propriedades = TypeDescriptor.GetProperties(item);
                foreach (var coluna in colunas)
                {
                    var valor = string.IsNullOrEmpty(coluna.SortMemberPath) ? null : propriedades.Find(coluna.SortMemberPath, false)?.GetValue(item);
                    var texto = valor is decimal d ? d.ToString("#,##0.00") : valor is DateTime data ? data.ToString("dd/MM/yyyy") : valor?.ToString();
                    pdf.AddCell(texto, valor is decimal ? BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT : BasicPdfWriter.HORIZONTAL_ALIGN_LEFT);
                }
            }
            if (colunas.Count == 0)
                pdf.AddCell(string.Empty, BasicPdfWriter.HORIZONTAL_ALIGN_LEFT);
            pdf.document.Add(pdf.table);
            pdf.document.Close();
            return pdf.GetMemoryStream();
        }
    }
}
