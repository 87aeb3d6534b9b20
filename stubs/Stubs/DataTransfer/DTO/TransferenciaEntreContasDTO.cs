// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class TransferenciaEntreContasDTO
    {
        public int Id { get; set; }
        public int IdTipoDeTransferencia { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Descricao { get; set; }
        public string NumeroDoDocumento { get; set; }
        public decimal Valor { get; set; }
        public MovimentacaoFinanceiraDTO MovimentacaoDeOrigem { get; set; } = new MovimentacaoFinanceiraDTO { Natureza = "SAIDA" };
        public MovimentacaoFinanceiraDTO MovimentacaoDeDestino { get; set; } = new MovimentacaoFinanceiraDTO { Natureza = "ENTRADA" };

        /// <summary>One side of the transfer (a movement of its account).</summary>
        public class Movimentacao : MovimentacaoFinanceiraDTO
        {
        }
    }
}
