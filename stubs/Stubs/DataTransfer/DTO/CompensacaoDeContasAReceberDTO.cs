// Stand-in for the ERP's DTO CompensacaoDeContasAReceberDTO: receivables settled against a
// customer's advance.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class CompensacaoDeContasAReceberDTO
    {
        public DateTime DataDaBaixa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string NomeDoCliente { get; set; }
        public decimal SaldoAtual { get; set; }
        public decimal SaldoAposABaixa { get; set; }
        public decimal ValorTotalDosTitulos { get; set; }
        public AdiantamentoInfo Adiantamento { get; set; }
        public List<Recebimento> Recebimentos { get; set; } = new List<Recebimento>();

        public class Recebimento
        {
            public int IdContaAReceber { get; set; }
            public DateTime DataVencimento { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal ValorDoDesconto { get; set; }
            public decimal ValorParaRecebimento { get; set; }
        }

        public class AdiantamentoInfo
        {
            public int IdEmpresa { get; set; }
            public int IdCliente { get; set; }
        }
    }
}
