// Stand-in for the ERP's DTO LancamentoContabilDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public DateTime DataReferencia { get; set; }
        public int IdEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public int IdOrigem { get; set; }
        public string Origem { get; set; }
        public bool IsPrevisao { get; set; }
        public string NumeroDocumento { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public BindingList<Partida> Partidas { get; set; } = new BindingList<Partida>();
        public List<Partida> Debitos => Partidas.Where(p => p.ValorDebito.HasValue).ToList();
        public List<Partida> Creditos => Partidas.Where(p => p.ValorCredito.HasValue).ToList();

        /// <summary>Debits and credits must each add up to the value of the entry.</summary>
        public void Valida()
        {
            if (Partidas.Any(p => p.IdContaContabil == 0))
                throw new Exception("Conta contábil não informada em partida do lançamento!");
            if (Debitos.Sum(p => p.ValorDebito.Value) != Valor || Creditos.Sum(p => p.ValorCredito.Value) != Valor)
                throw new Exception("Débitos e créditos do lançamento não conferem com o valor!");
        }

        public class Partida
        {
            public int Id { get; set; }
            public int IdContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public string CodigoReduzidoDaContaContabil { get; set; }
            public int? IdClienteFornecedor { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public string Historico { get; set; }
        }
    }
}
