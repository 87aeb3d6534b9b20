// Stand-in for the ERP data transfer object of the same name: the classified financial movements
// of a period (one item per classifying entry), with the accounts, cost centres and business
// units they point to, keyed by id (normalized).
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class MovimentacaoFinanceiraClassificadaDTO
    {
        public List<ItemDTO> Itens { get; set; } = new List<ItemDTO>();
        public Dictionary<int, ContaContabil> ContasContabeis { get; set; } = new Dictionary<int, ContaContabil>();
        public Dictionary<int, ContaCorrente> ContasCorrentes { get; set; } = new Dictionary<int, ContaCorrente>();
        public Dictionary<int, Referencia> CentrosDeCustos { get; set; } = new Dictionary<int, Referencia>();
        public Dictionary<int, Referencia> UnidadesDeNegocios { get; set; } = new Dictionary<int, Referencia>();

        public class ItemDTO
        {
            public int? IdMovimentacao { get; set; }
            public DateTime? DataDeReferencia { get; set; }
            public int IdContaCorrente { get; set; }
            public int IdContaContabil { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDoFavorecido { get; set; }
            public string Historico { get; set; }
            public decimal? ValorEntrada { get; set; }
            public decimal? ValorSaida { get; set; }
            public ContaContabil ContaContabil { get; set; }
            public ContaCorrente ContaCorrente { get; set; }
            public Referencia CentroDeCusto { get; set; }
            public Referencia UnidadeDeNegocio { get; set; }
        }

        public class ContaContabil
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
        }

        public class ContaCorrente
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string Tipo { get; set; }
        }

        public class Referencia
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
