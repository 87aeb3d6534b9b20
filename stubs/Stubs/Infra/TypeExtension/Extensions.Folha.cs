// Stand-in for the framework's type extensions used by the payroll screens.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Infra.TypeExtension
{
    public static class ExtensionsFolha
    {
        public static string Left(this string texto, int tamanho) => texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);

        public static string Right(this string texto, int tamanho) => texto.Length <= tamanho ? texto : texto.Substring(texto.Length - tamanho);

        public static bool IsPositiveInt(this string texto) => !string.IsNullOrEmpty(texto) && texto.All(char.IsDigit);

        /// <summary>The extension of a file name, or null when it has none.</summary>
        public static string GetFileExtension(this string nomeDoArquivo)
        {
            var extensao = Path.GetExtension(nomeDoArquivo);
            return string.IsNullOrEmpty(extensao) ? null : extensao;
        }

        /// <summary>The month's name in Portuguese ("Janeiro" …).</summary>
        public static string Name(this int mes) =>
            CultureInfo.GetCultureInfo("pt-BR").TextInfo.ToTitleCase(CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(mes));

        public static int DiferencaAbsolutaEmDias(this DateTime data, DateTime outra) => Math.Abs((data.Date - outra.Date).Days);
    }
}
