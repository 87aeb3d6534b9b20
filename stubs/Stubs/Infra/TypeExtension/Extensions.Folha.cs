// Stand-in for the framework's type extensions used by the payroll screens.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Infra.TypeExtension
{
    public static class ExtensionsFolha
    {
        public static bool IsPositiveInt(this string texto) => !string.IsNullOrEmpty(texto) && texto.All(char.IsDigit);

        /// <summary>The extension of a file name, or null when it has none.</summary>
        public static string GetFileExtension(this string nomeDoArquivo)
        {
            var extensao = Path.GetExtension(nomeDoArquivo);
            return string.IsNullOrEmpty(extensao) ? null : extensao;
        }

        public static int DiferencaAbsolutaEmDias(this DateTime data, DateTime outra) => Math.Abs((data.Date - outra.Date).Days);
    }
}
