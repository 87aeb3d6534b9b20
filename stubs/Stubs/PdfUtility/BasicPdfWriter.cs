// Stand-in for the maker's PDF library: a small base for report builders over iTextSharp
// (LGPL port), writing real PDFs to memory, with a title header and a footer on each page.
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class BasicPdfWriter
    {
        public const int HORIZONTAL_ALIGN_LEFT = Element.ALIGN_LEFT;
        public const int HORIZONTAL_ALIGN_CENTER = Element.ALIGN_CENTER;
        public const int HORIZONTAL_ALIGN_RIGHT = Element.ALIGN_RIGHT;

        /// <summary>The colours the builders name.</summary>
        public static class Color
        {
            public static readonly BaseColor BLACK = BaseColor.Black;
            public static readonly BaseColor WHITE = BaseColor.White;
        }

        /// <summary>The page footer a builder sets on the document.</summary>
        public HeaderFooter pageFooter;

        public static readonly Font ARIAL_6_NORMAL = FontFactory.GetFont(FontFactory.HELVETICA, 6, Font.NORMAL);
        public static readonly Font ARIAL_6_BOLD = FontFactory.GetFont(FontFactory.HELVETICA, 6, Font.BOLD);
        public static readonly Font ARIAL_8_NORMAL = FontFactory.GetFont(FontFactory.HELVETICA, 8, Font.NORMAL);
        public static readonly Font ARIAL_8_BOLD = FontFactory.GetFont(FontFactory.HELVETICA, 8, Font.BOLD);
        public static readonly Font ARIAL_10_BOLD = FontFactory.GetFont(FontFactory.HELVETICA, 10, Font.BOLD);

        public const int VERTICAL_ALIGN_CENTER = Element.ALIGN_MIDDLE;
        public static readonly BaseColor TABLE_HEADER_BACKGROUND_COLOR = new BaseColor(230, 230, 230);
        public static readonly BaseColor TABLE_HEADER_BORDER_COLOR = new BaseColor(160, 160, 160);
        public const float TABLE_HEADER_BORDER_WIDTH = 0.5f;
        public static readonly BaseColor TABLE_BODY_BACKGROUND_COLOR = BaseColor.White;
        public static readonly BaseColor TABLE_BODY_BORDER_COLOR = new BaseColor(200, 200, 200);
        public const float TABLE_BODY_BORDER_WIDTH = 0.5f;
        public static readonly BaseColor TABLE_BODY_BORDER_LIGHT_GRAY = new BaseColor(211, 211, 211);

        public const string NUMERIC_ONLY_CELL_FORMAT = "#,##0";
        public const string NUMERIC_2_DIGITS_CELL_FORMAT = "#,##0.00";
        public const string DATE_CELL_FORMAT = "dd/MM/yyyy";
        public const string TEXT_CELL_FORMAT = "";

        private readonly MemoryStream memoria = new MemoryStream();
        private string rodape;

        public Document document;
        public PdfWriter writer;
        public PdfPTable table;
        public Font currentFont = ARIAL_6_NORMAL;
        public string reportTitle;

        public void initDocument(Rectangle tamanho, float esquerda, float direita, float topo, float base_)
        {
            document = new Document(tamanho, esquerda, direita, topo + 30, base_ + 20);
            writer = PdfWriter.GetInstance(document, memoria);
            writer.CloseStream = false;
        }

        public void initPageHeader() => writer.PageEvent = new Eventos(this);

        public void initPageFooter(string texto)
        {
            rodape = texto;
            if (writer.PageEvent == null)
                writer.PageEvent = new Eventos(this);
        }

        public void AddCell(string texto, int alinhamento)
        {
            var celula = new PdfPCell(new Phrase(texto ?? string.Empty, currentFont)) { HorizontalAlignment = alinhamento };
            table.AddCell(celula);
        }

        /// <summary>One cell holding the lines given, one under the other.</summary>
        public void AddCell(System.Collections.Generic.IEnumerable<string> linhas) =>
            AddCell(string.Join("\n", linhas), HORIZONTAL_ALIGN_LEFT);
        /// <summary>
        /// A cell with the table's default cell settings (alignment, borders, colours). Where these
        /// fix the row's height, the line is placed by its ascender and descender within 1 pt of
        /// padding, so that 6 pt text fits the builders' 8 pt rows (iTextSharp leaves a cell whose
        /// first line does not fit empty, and a 6 pt phrase leads 9 pt).
        /// </summary>
        public void AddCell(string texto)
        {
            var celula = new PdfPCell(table.DefaultCell) { Phrase = new Phrase(texto ?? string.Empty, currentFont) };
            if (celula.FixedHeight > 0)
            {
                celula.UseAscender = celula.UseDescender = true;
                celula.PaddingTop = celula.PaddingBottom = 1;
            }
            table.AddCell(celula);
        }

        /// <summary>0 A4, 1 Carta (letter), 2 Ofício (legal).</summary>
        public Rectangle getPageSize(int opcao) => opcao == 1 ? PageSize.Letter : opcao == 2 ? PageSize.Legal : PageSize.A4;

        public MemoryStream GetMemoryStream()
        {
            memoria.Position = 0;
            return memoria;
        }

        private class Eventos : PdfPageEventHelper
        {
            private readonly BasicPdfWriter pdf;

            public Eventos(BasicPdfWriter pdf) { this.pdf = pdf; }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                var pagina = document.PageSize;
                var conteudo = writer.DirectContent;
                ColumnText.ShowTextAligned(conteudo, Element.ALIGN_LEFT, new Phrase(pdf.reportTitle ?? string.Empty, ARIAL_10_BOLD),
                    document.LeftMargin, pagina.Height - 25, 0);
                ColumnText.ShowTextAligned(conteudo, Element.ALIGN_LEFT,
                    new Phrase((pdf.rodape ?? string.Empty) + "  " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"), ARIAL_6_NORMAL),
                    document.LeftMargin, 15, 0);
                ColumnText.ShowTextAligned(conteudo, Element.ALIGN_RIGHT, new Phrase("Página " + writer.PageNumber, ARIAL_6_NORMAL),
                    pagina.Width - document.RightMargin, 15, 0);
            }
        }
    }

    /// <summary>Which kind of value a grid column holds.</summary>
    public static class DataTypeManager
    {
        private static Type semNulo(Type tipo) => tipo == null ? null : Nullable.GetUnderlyingType(tipo) ?? tipo;

        public static bool IsIntegerType(Type tipo)
        {
            var t = semNulo(tipo);
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte);
        }

        public static bool IsDecimalType(Type tipo)
        {
            var t = semNulo(tipo);
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        public static bool IsDateTimeType(Type tipo) => semNulo(tipo) == typeof(DateTime);
    }
}
