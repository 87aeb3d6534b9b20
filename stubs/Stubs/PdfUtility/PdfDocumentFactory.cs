// Stand-in for the maker's PDF factory: turns an RTF text (and a logo) into a real PDF with
// iTextSharp: the logo on top, then the text's paragraphs.
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfDocument = Spire.Pdf.PdfDocument;

namespace PdfUtility
{
    public class PdfDocumentFactory
    {
        public PdfDocument CreateFromRtf(string rtf, byte[] logotipo)
        {
            string texto;
            using (var caixa = new RichTextBox())
            {
                caixa.Rtf = rtf;
                texto = caixa.Text;
            }
            using (var memoria = new MemoryStream())
            {
                var documento = new Document(PageSize.A4, 50, 50, 50, 50);
                PdfWriter.GetInstance(documento, memoria);
                documento.Open();
                if (logotipo != null && logotipo.Length > 0)
                {
                    try
                    {
                        var imagem = Image.GetInstance(logotipo);
                        imagem.ScaleToFit(150, 60);
                        documento.Add(imagem);
                    }
                    catch (System.Exception) { }
                }
                foreach (var linha in texto.Split('\n'))
                    documento.Add(new Paragraph(linha, FontFactory.GetFont(FontFactory.HELVETICA, 10)));
                documento.Close();
                return new PdfDocument(memoria.ToArray());
            }
        }
    }
}
