// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public DateTime DataReferencia { get; set; }
        public string Historico { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal Valor { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public List<Partida> Partidas { get; set; } = new List<Partida>();
        public class Partida
        {
            public int IdContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public int? IdClienteFornecedor { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string Historico { get; set; }
        }
    }
}
