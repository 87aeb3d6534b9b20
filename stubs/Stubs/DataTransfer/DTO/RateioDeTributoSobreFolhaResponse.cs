// Stand-in for the ERP's answer to RateioDeTributoSobreFolhaRequest: each line's split.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class RateioDeTributoSobreFolhaResponse
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdReceitaESocial { get; set; }
            public List<Rateio> Rateios { get; set; } = new List<Rateio>();
        }

        public class Rateio
        {
            public int IdCentroDeCustos { get; set; }
            public string NomeDoCentroDeCustos { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
