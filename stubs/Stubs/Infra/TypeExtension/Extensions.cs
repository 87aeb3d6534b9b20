// Stand-in for the framework's type extensions.
using System.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class Extensions
    {
        public static bool IsSabadoOuDomingo(this DateTime data) => data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday;

        public static bool IsSabadoOuDomingo(this DateTime? data) => data != null && data.Value.IsSabadoOuDomingo();

        /// <summary>Whole days from the date to the other (negative when the other is earlier).</summary>
        public static int DiferencaEmDias(this DateTime data, DateTime outra) => (int)(outra.Date - data.Date).TotalDays;

        /// <summary>Each word with its first letter in capitals and the rest in small letters.</summary>
        public static string CapitalizeAll(this string texto) =>
            texto == null ? null : CultureInfo.GetCultureInfo("pt-BR").TextInfo.ToTitleCase(texto.ToLower());

        /// <summary>11 digits as a CPF (000.000.000-00), 14 as a CNPJ (00.000.000/0000-00), anything else as given.</summary>
        public static string FormataCnpjCpf(this string texto)
        {
            var digitos = texto.DesformataCnpjCpf();
            if (digitos?.Length == 11) return Convert.ToUInt64(digitos).ToString(@"000\.000\.000\-00");
            if (digitos?.Length == 14) return Convert.ToUInt64(digitos).ToString(@"00\.000\.000\/0000\-00");
            return texto;
        }

        public static string DesformataCnpjCpf(this string texto) => texto == null ? null : new string(texto.Where(char.IsDigit).ToArray());

        public static string LimitLength(this string texto, int tamanho) => texto == null || texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);

        public static string FromList(this IEnumerable<string> itens, string separador) => string.Join(separador, itens);

        public static string ToSeparatedString<T>(this IEnumerable<T> itens, string separador) => string.Join(separador, itens);

        /// <summary>
        /// Reads a typed date, dd/MM/yyyy with or without separators, a two-digit year or none
        /// (the current one); an empty or invalid text gives DateTime.MinValue.
        /// </summary>
        public static DateTime FormatAndParse(this string texto) => texto.FormatAndParseNull() ?? DateTime.MinValue;

        public static DateTime? FormatAndParseNull(this string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return null;
            var digitos = texto.Replace("/", "").Replace("-", "").Replace(".", "").Replace(" ", "").Replace("_", "");
            if (digitos.Length == 4)
                digitos += DateTime.Today.Year;
            else if (digitos.Length == 6)
                digitos = digitos.Substring(0, 4) + "20" + digitos.Substring(4);
            return DateTime.TryParseExact(digitos, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                ? data : (DateTime?)null;
        }
    }
}

namespace Infra.TypeExtension
{
    public static class MyInteger
    {
        /// <summary>The number in the text; an empty or invalid text gives 0.</summary>
        public static int ToInt(string texto) => int.TryParse(texto?.Trim(), out var valor) ? valor : 0;
    }
}

namespace Infra.TypeExtension
{
    public static class MyDate
    {
        public static DateTime FormatAndParse(string texto) => texto.FormatAndParse();

        public static class Formats
        {
            public const string Full = "dd/MM/yyyy";
        }
    }
}
