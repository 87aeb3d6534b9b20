// Stand-in for the ERP's DTO of the receivables summary: the balance to receive by class of
// days overdue, split into forecasts and titles.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ResumoDeContasAReceberDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public string Classe { get; set; }
            public int DiasInicial { get; set; }
            public int DiasFinal { get; set; }
            public decimal ValorDasPrevisoes { get; set; }
            public decimal ValorDosTitulos { get; set; }
            public decimal ValorTotal => ValorDasPrevisoes + ValorDosTitulos;
        }
    }
}
