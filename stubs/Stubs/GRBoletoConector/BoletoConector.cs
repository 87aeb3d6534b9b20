// Stand-in for the maker's bank-slip library (GRBoletoConector): writes each slip as a real PDF
// with its data, records what it was asked to print (BoletoConector.Impressos; printing is a
// device's job), and reads bank return files.
//
// Return file layout read here (the detail lines of a 400-column return file): a line whose
// column 1 is '1' is an occurrence; columns 63-70 hold the nosso número, 109-110 the occurrence
// code ("06" = paid), 111-116 the date (ddMMyy) and 254-266 the amount paid in cents. Other
// lines (header '0', trailer '9') are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using DataTransfer.DTO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GRBoletoConector
{
    public class BoletoConector
    {
        public static List<string> Impressos { get; } = new List<string>();

        public void ImprimeBoletos(EmpresaDTO empresa, ContaCorrenteDTO contaCorrente, List<BoletoBancarioDTO> boletos, bool isEmissaoPeloBanco)
        {
            foreach (var boleto in boletos)
                Impressos.Add(boleto.NossoNumeroCompleto);
        }

        public void GeraBoletoEmPdf(EmpresaDTO empresa, ContaCorrenteDTO contaCorrente, BoletoBancarioDTO boleto, decimal percJuros, decimal percMulta,
            bool isEmissaoPeloBanco, string diretorio, string nomeDoArquivo)
        {
            using (var arquivo = new FileStream(Path.Combine(diretorio, nomeDoArquivo), FileMode.Create))
            {
                var documento = new Document(PageSize.A4, 36, 36, 36, 36);
                PdfWriter.GetInstance(documento, arquivo);
                documento.Open();
                var fonte = FontFactory.GetFont(FontFactory.HELVETICA, 10, Font.NORMAL);
                void linha(string texto) => documento.Add(new Paragraph(texto, fonte));
                linha($"{contaCorrente.CodigoDoBanco} - {contaCorrente.NomeDoBanco}");
                linha($"Beneficiário: {empresa.RazaoSocial ?? empresa.Nome} - {empresa.CnpjCpf}");
                linha($"Agência/Código do beneficiário: {contaCorrente.CodigoAgencia}/{contaCorrente.CodigoDoCedente}");
                linha($"Nosso número: {boleto.NossoNumeroCompleto}");
                linha($"Pagador: {boleto.NomeDoSacado}");
                linha($"Documento: {boleto.NumeroDocumento} {boleto.NumeroParcela}");
                linha($"Vencimento: {boleto.DataDeVencimento:dd/MM/yyyy}");
                linha($"Valor: {boleto.ValorFinal:#,##0.00}");
                linha($"Após o vencimento, multa de {percMulta:0.##}% e juros de {percJuros:0.##}% ao dia.");
                documento.Close();
            }
        }

        public ArquivoDeRetornoDTO CarregaArquivoDeRetorno(EmpresaDTO empresa, ContaCorrenteDTO contaCorrente, string nomeDoArquivo)
        {
            var retorno = new ArquivoDeRetornoDTO { IdContaCorrente = contaCorrente.Id, NomeDoArquivo = Path.GetFileName(nomeDoArquivo) };
            foreach (var linha in File.ReadAllLines(nomeDoArquivo))
            {
                if (linha.Length < 266 || linha[0] != '1') continue;
                retorno.Ocorrencias.Add(new ArquivoDeRetornoDTO.Ocorrencia
                {
                    NossoNumero = linha.Substring(62, 8).Trim(),
                    Codigo = linha.Substring(108, 2),
                    Data = DateTime.ParseExact(linha.Substring(110, 6), "ddMMyy", CultureInfo.InvariantCulture),
                    ValorPago = decimal.Parse(linha.Substring(253, 13), CultureInfo.InvariantCulture) / 100m,
                });
            }
            if (retorno.Ocorrencias.Count == 0) throw new Exception("Arquivo de retorno sem ocorrências!");
            return retorno;
        }
    }
}
