// Stand-in for the maker's grid report builders: the visible columns and rows of a Windows Forms
// grid (PdfBuilder) or a WPF DataGrid (WpfPdfBuilder) as a PDF on the chosen paper, with the
// filters' descriptions above the table.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public static class PdfBuilder
    {
        public static Rectangle Papel(int papel, bool paisagem)
        {
            var tamanho = papel == 1 ? PageSize.Letter : papel == 2 ? PageSize.Legal : PageSize.A4;
            return paisagem ? tamanho.Rotate() : tamanho;
        }

        public static string Descricao(Dictionary<string, string> filtros) =>
            filtros == null ? null : string.Join("   ", filtros.Select(f => f.Key + f.Value));

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string rodape, bool paisagem) =>
            new GridPdfBuilder().Build(grid, titulo, Descricao(filtros), rodape, paisagem, Papel(papel, paisagem));
    }

    public static class WpfPdfBuilder
    {
        public static MemoryStream Build(int papel, System.Windows.Controls.DataGrid grid, string titulo, Dictionary<string, string> filtros, string rodape, bool paisagem)
        {
            var tabela = WpfGrid.Tabela(grid);
            var pdf = new BasicPdfWriter();
            pdf.initDocument(PdfBuilder.Papel(papel, paisagem), 20, 20, 20, 10);
            pdf.reportTitle = titulo;
            pdf.initPageHeader();
            pdf.initPageFooter(rodape);
            pdf.document.Open();
            var descricao = PdfBuilder.Descricao(filtros);
            if (!string.IsNullOrEmpty(descricao))
                pdf.document.Add(new Paragraph(descricao, BasicPdfWriter.ARIAL_6_NORMAL));
            pdf.table = new PdfPTable(System.Math.Max(1, tabela.Cabecalhos.Count)) { WidthPercentage = 100, HeaderRows = 1 };
            pdf.currentFont = BasicPdfWriter.ARIAL_6_BOLD;
            foreach (var cabecalho in tabela.Cabecalhos)
                pdf.AddCell(cabecalho, BasicPdfWriter.HORIZONTAL_ALIGN_CENTER);
            pdf.currentFont = BasicPdfWriter.ARIAL_6_NORMAL;
            foreach (var linha in tabela.Linhas)
                foreach (var valor in linha)
                    pdf.AddCell(WpfGrid.Texto(valor), valor is decimal || valor is double || valor is int ? BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT : BasicPdfWriter.HORIZONTAL_ALIGN_LEFT);
            if (tabela.Cabecalhos.Count == 0)
                pdf.AddCell(string.Empty, BasicPdfWriter.HORIZONTAL_ALIGN_LEFT);
            pdf.document.Add(pdf.table);
            pdf.document.Close();
            return pdf.GetMemoryStream();
        }
    }

    /// <summary>The visible columns of a WPF DataGrid and the values of its rows, read through the columns' bindings.</summary>
    public class WpfGrid
    {
        public List<string> Cabecalhos = new List<string>();
        public List<List<object>> Linhas = new List<List<object>>();

        public static WpfGrid Tabela(System.Windows.Controls.DataGrid grid)
        {
            var colunas = grid.Columns.Where(c => c.Visibility == System.Windows.Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var tabela = new WpfGrid { Cabecalhos = colunas.Select(c => c.Header?.ToString()).ToList() };
            foreach (var item in grid.Items.Cast<object>())
                tabela.Linhas.Add(colunas.Select(c => Valor(item, c)).ToList());
            return tabela;
        }

        private static object Valor(object item, System.Windows.Controls.DataGridColumn coluna)
        {
            var caminho = coluna.SortMemberPath;
            if (string.IsNullOrEmpty(caminho) && coluna is System.Windows.Controls.DataGridBoundColumn ligada && ligada.Binding is System.Windows.Data.Binding binding)
                caminho = binding.Path?.Path;
            if (string.IsNullOrEmpty(caminho) || item == null)
                return null;
            object valor = item;
            foreach (var parte in caminho.Split('.'))
                valor = valor?.GetType().GetProperty(parte)?.GetValue(valor);
            return valor;
        }

        public static string Texto(object valor) =>
            valor is decimal d ? d.ToString("N2") : valor is System.DateTime data ? data.ToString("dd/MM/yyyy") : valor?.ToString();
    }
}
