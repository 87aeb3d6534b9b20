// Stand-in for the ERP's shared constants: the payroll categories.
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
    }
}
