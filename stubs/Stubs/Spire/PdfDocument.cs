// Stand-in for Spire.Pdf's PdfDocument (not served): holds a PDF's bytes, saves and loads them,
// and "prints" through a PrintDocument that records what it was given (printers are devices).
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;

namespace Spire.Pdf
{
    public class PdfDocument
    {
        /// <summary>The files sent to a printer in this run, with the printer's name.</summary>
        public static readonly List<KeyValuePair<string, byte[]>> Impressos = new List<KeyValuePair<string, byte[]>>();

        public PdfDocument() { }

        public PdfDocument(byte[] conteudo) { Conteudo = conteudo; }

        public byte[] Conteudo { get; private set; }

        public string PrinterName { get; set; }

        public void SaveToFile(string arquivo) => File.WriteAllBytes(arquivo, Conteudo ?? new byte[0]);

        public void LoadFromFile(string arquivo) => Conteudo = File.ReadAllBytes(arquivo);

        public PrintDocument PrintDocument => new Impressao(this);

        private class Impressao : PrintDocument
        {
            private readonly PdfDocument documento;

            public Impressao(PdfDocument documento) { this.documento = documento; }

            // PrintDocument.Print() is not virtual: the job is taken where printing begins, and
            // goes no further (no printer is driven).
            protected override void OnBeginPrint(PrintEventArgs e)
            {
                Impressos.Add(new KeyValuePair<string, byte[]>(documento.PrinterName, documento.Conteudo));
                e.Cancel = true;
            }
        }
    }
}
