// Stand-in for the ERP's accounting classification of an amount: one or more items, each an
// account (with cost centre, business unit, party) and its value.
using System.Collections.Generic;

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
