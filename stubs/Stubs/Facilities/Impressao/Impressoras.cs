// Stand-ins for the cheque printers (the Perto Chek serial device and raw text printers) and the
// cheque text layout: the devices only record what they were given.
using System.Collections.Generic;
using System.Text;
using DataTransfer.DTO;

namespace Facilities.classes
{
    public class PertoCheckConector
    {
        public static readonly List<LotePertoCheckDTO> Impressos = new List<LotePertoCheckDTO>();
        public void Imprime(LotePertoCheckDTO lote) { lock (Impressos) Impressos.Add(lote); }
    }

    public static class RawPrinterHelper
    {
        public static readonly List<KeyValuePair<string, string>> Enviados = new List<KeyValuePair<string, string>>();
        public static bool SendStringToPrinter(string nomeDaImpressora, string texto) => SendStringToPrinter(nomeDaImpressora, texto, Encoding.Default);
        public static bool SendStringToPrinter(string nomeDaImpressora, string texto, Encoding codificacao)
        {
            lock (Enviados) Enviados.Add(new KeyValuePair<string, string>(nomeDaImpressora, texto));
            return true;
        }
    }

    /// <summary>Lays a cheque out as lines of text for a dot-matrix cheque form.</summary>
    public class FormatadorDeCheque
    {
        public string FormataPadraoSicredi(ChequeDTO cheque)
        {
            var sb = new StringBuilder();
            sb.AppendLine(new string(' ', 60) + cheque.Valor.ToString("#,##0.00"));
            sb.AppendLine(cheque.ValorPorExtenso);
            sb.AppendLine(cheque.NomeDoFavorecido);
            sb.AppendLine($"{cheque.Localidade}, {cheque.DataDeEmissao.Day:00} de {cheque.MesPorExtenso} de {cheque.DataDeEmissao.Year}");
            return sb.ToString();
        }
    }
}
