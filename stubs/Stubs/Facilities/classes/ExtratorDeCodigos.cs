// Stand-ins for small client helpers: reading a record's code typed before its name, the last
// records entered in the session, and checking an e-mail address.
using System.Text.RegularExpressions;

namespace Facilities.classes
{
    public class ExtratorDeCodigos
    {
        /// <summary>The code at the start of a text such as "123 - NAME"; 0 when there is none.</summary>
        public int ExtraiCodigo(string texto)
        {
            var m = Regex.Match(texto ?? "", @"^\s*(\d+)\s*-");
            return m.Success && int.TryParse(m.Groups[1].Value, out var codigo) ? codigo : 0;
        }
    }

    public static class RecentData
    {
        public static DataTransfer.DTO.MovimentacaoFinanceiraDTO MovimentacaoFinanceira { get; set; }
    }
}

namespace Infra.Service
{
    public static class ValidadorDeEmail
    {
        public static bool Valida(string email) =>
            !string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");
    }
}
