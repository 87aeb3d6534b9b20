// Stand-in for the framework's type extensions.
using System.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class Extensions
    {
        public static string FromList(this IEnumerable<string> itens, string separador) => string.Join(separador, itens);

        /// <summary>Formats 11 digits as a CPF (000.000.000-00) and 14 as a CNPJ (00.000.000/0000-00); other texts as they are.</summary>
        public static string FormataCnpjCpf(this string texto)
        {
            if (string.IsNullOrWhiteSpace(texto)) return texto;
            var d = new string(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(texto, char.IsDigit)));
            if (d.Length == 11) return System.Convert.ToUInt64(d).ToString(@"000\.000\.000\-00");
            if (d.Length == 14) return System.Convert.ToUInt64(d).ToString(@"00\.000\.000\/0000\-00");
            return texto;
        }

        public static string Capitalize(this string texto) =>
            string.IsNullOrEmpty(texto) ? texto : char.ToUpper(texto[0]) + texto.Substring(1).ToLower();

        public static int ToInt(this object valor) => Convert.ToInt32(valor, CultureInfo.CurrentCulture);

        public static decimal ToDecimal(this object valor) => Convert.ToDecimal(valor, CultureInfo.CurrentCulture);

        public static DateTime ToDateTime(this object valor) => Convert.ToDateTime(valor, CultureInfo.CurrentCulture);

        public static string Formatted(this int valor, string formato) => valor.ToString(formato);

        public static string Formatted(this decimal valor, string formato) => valor.ToString(formato);

        // IsSabadoOuDomingo(DateTime) and CapitalizeAll are in Extensions.Pagar.cs (ExtensionsPagar).
        public static bool IsSabadoOuDomingo(this DateTime? data) => data != null && data.Value.IsSabadoOuDomingo();

        /// <summary>Whole days from the date to the other (negative when the other is earlier).</summary>
        public static int DiferencaEmDias(this DateTime data, DateTime outra) => (int)(outra.Date - data.Date).TotalDays;

        public static string DesformataCnpjCpf(this string texto) => texto == null ? null : new string(texto.Where(char.IsDigit).ToArray());

        public static string LimitLength(this string texto, int tamanho) => texto == null || texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);

        public static string ToSeparatedString<T>(this IEnumerable<T> itens, string separador = ", ") => string.Join(separador, itens);

        /// <summary>
        /// Reads a typed date, dd/MM/yyyy with or without separators, a two-digit year or none
        /// (the current one); an empty or invalid text gives DateTime.MinValue.
        /// </summary>
        public static DateTime FormatAndParse(this string texto) => texto.FormatAndParseNull() ?? DateTime.MinValue;

        public static DateTime? ParseNull(this string texto) => texto.FormatAndParseNull();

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
    public static class MyString
    {
        /// <summary>The items joined with the separator ("1,2,3").</summary>
        public static string FromArray<T>(T[] itens, string separador) => string.Join(separador, itens);

        public static string FromList(IEnumerable<string> itens, string separador) => string.Join(separador, itens);
    }

    public static class MyDate
    {
        public static DateTime FormatAndParse(string texto) => texto.FormatAndParse();

        public static DateTime Min(DateTime a, DateTime b) => a <= b ? a : b;

        public static class Formats
        {
            public const string Full = "dd/MM/yyyy";
        }
    }
}
