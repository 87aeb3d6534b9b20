// Stand-in for the ERP's accounting entry DTO: a header and its lines (Partidas).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public int IdOrigem { get; set; }
        public string Origem { get; set; }
        public int IdEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public DateTime DataReferencia { get; set; }
        public string NumeroDocumento { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public bool IsPrevisao { get; set; }
        public List<Partida> Partidas { get; set; } = new List<Partida>();

        public decimal TotalDebitos => Partidas.Sum(p => p.ValorDebito ?? 0);
        public decimal TotalCreditos => Partidas.Sum(p => p.ValorCredito ?? 0);

        public class Partida
        {
            public int Id { get; set; }
            public int IdLancamento { get; set; }
            public int? IdContaContabil { get; set; }
            public int CodigoReduzidoDaContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public int? IdClienteFornecedor { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public decimal Quantidade { get; set; }
            public bool IsDespesaAReembolsar { get; set; }
        }
    }
}
