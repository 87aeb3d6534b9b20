// Stand-in for the ERP's DTO ContasAReceberDeOrigemIdentificadaDTO: the receivables created by
// one origin document.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContasAReceberDeOrigemIdentificadaDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdContaAReceber { get; set; }
            public DateTime DataDeVencimento { get; set; }
            public string Tipo { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal SaldoPrincipalAReceber { get; set; }
        }
    }
}
