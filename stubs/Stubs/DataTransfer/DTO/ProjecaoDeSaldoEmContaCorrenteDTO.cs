// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ProjecaoDeSaldoEmContaCorrenteDTO
    {
        public DateTime DataDeReferencia { get; set; }
        public int IdContaCorrente { get; set; }
        public decimal ValorDaMovimentacaoFutura { get; set; }
        public decimal ValorDoSaldoAtual { get; set; }
        public decimal ValorDoSaldoProjetado => ValorDoSaldoAtual + ValorDaMovimentacaoFutura;
    }
}
