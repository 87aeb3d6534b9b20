// Stand-in for the framework's month extension: the name of a month number in Portuguese.
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class MesExtensions
    {
        public static string Name(this int mes) =>
            CultureInfo.GetCultureInfo("pt-BR").TextInfo.ToTitleCase(CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(mes));
    }
}
