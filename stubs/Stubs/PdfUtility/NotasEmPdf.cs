// Stand-ins for the maker's PDF builders of debit notes and service receipts: a one-page PDF
// with the document's data.
using System.Collections.Generic;
using System.IO;
using DataTransfer.DTO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    internal static class PdfSimples
    {
        public static MemoryStream Escreve(params string[] linhas)
        {
            var saida = new MemoryStream();
            var documento = new Document(PageSize.A4);
            PdfWriter.GetInstance(documento, saida).CloseStream = false;
            documento.Open();
            foreach (var linha in linhas)
                documento.Add(new Paragraph(linha ?? ""));
            documento.Close();
            saida.Position = 0;
            return saida;
        }
    }

    public static class NotaDeDebitoPdfBuilder
    {
        public static MemoryStream GeraPdf(NotaDeDebitoDTO nota, EmpresaDTO empresa, List<ContaCorrenteDTO> contasParaDeposito) =>
            PdfSimples.Escreve("NOTA DE DÉBITO " + nota.Id, empresa.RazaoSocial ?? empresa.Nome, empresa.CnpjCpf, $"{nota.Data:dd/MM/yyyy}", nota.Descricao,
                $"Valor: {nota.Valor:#,##0.00}", "Depósito em: " + string.Join("; ", contasParaDeposito.ConvertAll(c => $"{c.NomeDoBanco} ag. {c.CodigoAgencia} cc. {c.Numero}")));
    }

    public static class ReciboDeServicosPdfBuilder
    {
        public static MemoryStream GeraPdf(ReciboDeServicosDTO recibo, EmpresaDTO empresa, string titulo) =>
            PdfSimples.Escreve(titulo + " " + recibo.Id, empresa.RazaoSocial ?? empresa.Nome, empresa.CnpjCpf, $"{recibo.Data:dd/MM/yyyy}", recibo.Descricao, $"Valor: {recibo.Valor:#,##0.00}");
    }
}
