using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PelvoVo
{
    /// <summary>
    /// Puts the image of a service invoice (as its town's site shows it) on an A4 page, scaled
    /// to fit, for sending with the bank slip.
    /// </summary>
    public class NotaFiscalDeServicosPdfBuilder
    {
        public MemoryStream GeraPdf(System.Drawing.Image imagem)
        {
            var saida = new MemoryStream();
            var documento = new Document(PageSize.A4, 20, 20, 20, 20);
            PdfWriter.GetInstance(documento, saida).CloseStream = false;
            documento.Open();
            using (var png = new MemoryStream())
            {
                imagem.Save(png, ImageFormat.Png);
                var figura = iTextSharp.text.Image.GetInstance(png.ToArray());
                figura.ScaleToFit(documento.PageSize.Width - 40, documento.PageSize.Height - 40);
                documento.Add(figura);
            }
            documento.Close();
            saida.Position = 0;
            return saida;
        }
    }
}
