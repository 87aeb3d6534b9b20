// Stand-in for the maker's national service-invoice client (GRNFSe.Nacional.Service). Fetching
// an invoice's XML and its DANFSe is the national server's job: the stand-in writes what it has
// (the access key) to files in the temp folder and returns their names.
using System.IO;
using DataTransfer.DTO;
using Facilities.classes;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GRNFSe.Nacional.Service
{
    public static class NFSeNacionalService
    {
        public static string ConsultaXml(EmpresaDTO empresa, string chaveDeAcesso)
        {
            var arquivo = Path.Combine(FileWriter.Pasta, $"NFSe {chaveDeAcesso}.xml");
            File.WriteAllText(arquivo, $"<NFSe><chaveDeAcesso>{chaveDeAcesso}</chaveDeAcesso><prestador>{empresa.CnpjCpf}</prestador></NFSe>");
            return arquivo;
        }
    }

    public static class DanfsePdfBuilder
    {
        public static string GeraDanfse(int idEmpresa, string chaveDeAcesso, string arquivoXml)
        {
            var arquivo = Path.Combine(FileWriter.Pasta, $"DANFSe {chaveDeAcesso}.pdf");
            using (var saida = new FileStream(arquivo, FileMode.Create))
            {
                var documento = new Document(PageSize.A4);
                PdfWriter.GetInstance(documento, saida);
                documento.Open();
                documento.Add(new Paragraph("DANFSe - chave de acesso " + chaveDeAcesso));
                documento.Close();
            }
            return arquivo;
        }
    }
}
