// Stand-in for the framework's object and text extensions: deep copies and CNPJ/CPF formatting.
using WebserviceClients;

namespace Infra.TypeExtension
{
    public static class ObjectExtensions
    {
        /// <summary>A deep copy (through JSON).</summary>
        public static T Clona<T>(this T objeto) => ErpServer.Copia<T>(objeto);

        /// <summary>14 digits as a CNPJ (00.000.000/0000-00), 11 as a CPF (000.000.000-00), else as given.</summary>
        public static string FormataCnpjCpf(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            var d = new string(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(texto, char.IsDigit)));
            if (d.Length == 14) return $"{d.Substring(0, 2)}.{d.Substring(2, 3)}.{d.Substring(5, 3)}/{d.Substring(8, 4)}-{d.Substring(12, 2)}";
            if (d.Length == 11) return $"{d.Substring(0, 3)}.{d.Substring(3, 3)}.{d.Substring(6, 3)}-{d.Substring(9, 2)}";
            return texto;
        }
    }
}
