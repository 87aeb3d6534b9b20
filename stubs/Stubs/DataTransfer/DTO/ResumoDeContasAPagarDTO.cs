// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The open balance of contas a pagar by class of days to due date (negative: overdue).</summary>
    public class ResumoDeContasAPagarDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdClasse { get; set; }
            public string NomeDaClasse { get; set; }
            public int? DiasInicial { get; set; }
            public int? DiasFinal { get; set; }
            public decimal Previsoes { get; set; }
            public decimal Titulos { get; set; }
            public decimal PrevisoesETitulos { get; set; }
        }
    }
}
