// Stand-in for the ERP's cash generation report: one row per accounting account, one value per
// business unit column and the row's total.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class GeracaoDeCaixaDTO
    {
        public List<UnidadeDeNegocio> UnidadesDeNegocios { get; set; } = new List<UnidadeDeNegocio>();
        public List<Item> Itens { get; set; } = new List<Item>();

        public class UnidadeDeNegocio
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class Item
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string Classificacao { get; set; }
            public string NomeConta { get; set; }
            public List<decimal?> Valores { get; set; } = new List<decimal?>();
            public decimal? ValorTotal { get; set; }
        }
    }
}
