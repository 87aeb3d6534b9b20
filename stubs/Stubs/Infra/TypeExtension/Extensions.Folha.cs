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

        /// <summary>The number in the text; an empty or invalid text gives 0.</summary>
        public static int ToInt(this string texto) => MyInteger.ToInt(texto);

        /// <summary>The decimal in the text, written the Brazilian way (1.234,56); invalid gives 0.</summary>
        public static decimal ToDecimal(this string texto) =>
            decimal.TryParse(texto?.Trim(), NumberStyles.Number, new CultureInfo("pt-BR"), out var valor) ? valor : 0m;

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

        /// <summary>Formats 11 digits as a CPF (000.000.000-00) and 14 as a CNPJ (00.000.000/0000-00).</summary>
        public static string FormataCnpjCpf(this string numero)
        {
            if (numero == null) return null;
            var d = new string(numero.Where(char.IsDigit).ToArray());
            if (d.Length == 11) return Convert.ToUInt64(d).ToString(@"000\.000\.000\-00");
            if (d.Length == 14) return Convert.ToUInt64(d).ToString(@"00\.000\.000\/0000\-00");
            return numero;
        }

        public static int DiferencaAbsolutaEmDias(this DateTime data, DateTime outra) => Math.Abs((data.Date - outra.Date).Days);
    }
}
