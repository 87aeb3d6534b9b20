// Stand-in for the ERP's shared constants of the financing contracts: the amortization
// frequencies and their length in months.
using System.Collections.Generic;

namespace Constants
{
    public static partial class Constants
    {
        public static class FrequenciasDeAmortizacao
        {
            public static List<string> Itens => new List<string> { "Mensal", "Bimestral", "Trimestral", "Semestral", "Anual" };

            public static int FrequenciaEmMeses(string frequencia)
            {
                switch (frequencia)
                {
                    case "Anual": return 12;
                    case "Semestral": return 6;
                    case "Trimestral": return 3;
                    case "Bimestral": return 2;
                    default: return 1;
                }
            }
        }
    }
}
