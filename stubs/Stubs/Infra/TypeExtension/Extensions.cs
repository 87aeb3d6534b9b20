// Stand-in for the framework's type extensions.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class Extensions
    {
        public static bool IsSabadoOuDomingo(this DateTime data) => data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday;

        public static bool IsSabadoOuDomingo(this DateTime? data) => data != null && data.Value.IsSabadoOuDomingo();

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
        public static class Formats
        {
            public const string Full = "dd/MM/yyyy";
        }
    }
}
