// Stand-in for the ERP's accounting entry record (lançamento contábil) with its partidas.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public DateTime Data { get; set; }
        public string Origem { get; set; }
        public int? IdOrigem { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public List<Partida> Partidas { get; set; } = new List<Partida>();

        public class Partida
        {
            public int Id { get; set; }
            public string Natureza { get; set; }
            public decimal Valor { get; set; }
            public int? IdContaContabil { get; set; }
            public int CodigoReduzidoDaContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public string Historico { get; set; }
        }
    }
}
