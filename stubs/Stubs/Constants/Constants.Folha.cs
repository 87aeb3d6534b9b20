// Stand-in for the ERP's shared constants: the payroll categories and the kinds of tax on the payroll.
using System.Collections.Generic;

namespace Constants
{
    public static partial class Constants
    {
        public static class CategoriasDeFolhaDePagamento
        {
            public static List<string> Categorias => new List<string>
            {
                "Adiantamento Décimo Terceiro", "Adiantamento Salário", "Autônomos", "Décimo Terceiro",
                "Férias", "Pró-labore", "Rescisão", "Salário Mensal"
            };
        }

        public static class TiposDeTributosSobreFolha
        {
            public static List<string> Tipos => new List<string> { "INSS", "FGTS", "IRRF", "PIS" };
        }
    }
}
