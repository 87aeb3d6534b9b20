// Stand-in for the framework's type extensions used by the payables screens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Infra.TypeExtension
{
    public static class ExtensionsPagar
    {
        public static bool IsSabadoOuDomingo(this DateTime data) => data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday;

        public static string Left(this string texto, int tamanho) => texto == null ? null : texto.Substring(0, Math.Min(tamanho, texto.Length));

        public static string Right(this string texto, int tamanho) => texto == null ? null : texto.Substring(Math.Max(0, texto.Length - tamanho));

        public static string RemoveNonNumericChars(this string texto) => texto == null ? null : new string(texto.Where(char.IsDigit).ToArray());

        /// <summary>The part of the text that exists from inicio on, up to tamanho characters.</summary>
        public static string TrySubstring(this string texto, int inicio, int tamanho) =>
            texto == null || inicio >= texto.Length ? string.Empty : texto.Substring(inicio, Math.Min(tamanho, texto.Length - inicio));

        public static string CapitalizeAll(this string texto) =>
            texto == null ? null : CultureInfo.GetCultureInfo("pt-BR").TextInfo.ToTitleCase(texto.ToLower());
    }

    public static class StringExtension
    {
        /// <summary>True for null/empty or texts of printable ASCII only (what the Receita Federal files take).</summary>
        public static bool IsAsciiReceitaFederal(this string texto) => string.IsNullOrEmpty(texto) || Regex.IsMatch(texto, @"^[\x20-\x7E]*$");
    }
}
