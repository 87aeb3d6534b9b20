// Stand-in for the ERP's accounting classification of an amount: one or more items, each an
// account (with cost centre, business unit, party) and its value.
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ClassificacaoContabilDTO
    {
        public ClassificacaoContabilDTO() { }

        /// <summary>One item of the whole value, started from the remembered classification.</summary>
        public ClassificacaoContabilDTO(PreferenciaDeClassificacaoContabilDTO preferencia, decimal valor)
        {
            Valor = valor;
            Itens.Add(new Item
            {
                IdContaContabil = preferencia?.IdContaContabil,
                IdCentroDeCustos = preferencia?.IdCentroDeCustos,
                IdUnidadeDeNegocio = preferencia?.IdUnidadeDeNegocio,
                IdClienteFornecedor = preferencia?.IdClienteFornecedor,
                Valor = valor,
            });
        }

        public decimal Valor { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Sets the whole value and spreads it over the items in their present proportions (the rest on the last).</summary>
        public void RedistribuiValores(decimal valor)
        {
            var anterior = Itens.Sum(i => i.Valor);
            Valor = valor;
            if (Itens.Count == 0) return;
            for (var i = 0; i < Itens.Count - 1; i++)
                Itens[i].Valor = anterior == 0 ? 0 : decimal.Round(valor * Itens[i].Valor / anterior, 2);
            Itens[Itens.Count - 1].Valor = valor - Itens.Take(Itens.Count - 1).Sum(i => i.Valor);
        }

        public class Item
        {
            public int? IdContaContabil { get; set; }
            public int? IdCentroDeCustos { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public int? IdClienteFornecedor { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
