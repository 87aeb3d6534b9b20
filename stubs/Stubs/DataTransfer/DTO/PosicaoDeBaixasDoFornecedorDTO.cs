// Stand-in for the ERP server's answer on a supplier's settlements: its bills, its payments and which payment settled what.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class PosicaoDeBaixasDoFornecedorDTO
    {
        public List<ContaAPagar> ContasAPagar { get; set; } = new List<ContaAPagar>();
        public List<MovimentacaoFinanceiraDTO> Pagamentos { get; set; } = new List<MovimentacaoFinanceiraDTO>();
        public List<Baixa> Baixas { get; set; } = new List<Baixa>();
        public class ContaAPagar
        {
            public int Id { get; set; }
            public string NumeroDocumento { get; set; }
            public DateTime? DataVencimento { get; set; }
            public string NumeroParcela { get; set; }
            public decimal Valor { get; set; }
        }
        /// <summary>A settlement: the part of a payment (movement) applied to a bill.</summary>
        public class Baixa
        {
            public int Id { get; set; }
            public int IdFornecedor { get; set; }
            public int IdContaAPagar { get; set; }
            public int IdMovimentacaoFinanceira { get; set; }
            public DateTime DataPagamento { get; set; }
            public decimal ValorPago { get; set; }
        }
    }
}
