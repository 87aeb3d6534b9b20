// Stand-in for the ERP type of the same name: one payment of a title (conta a pagar), the fields that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace Domain.entity
{
    /// <summary>
    /// Holds a payable's payment as plain settable fields: date, account, method, cheque, amounts
    /// and exchange rate.
    /// </summary>
    public class PagamentoDeTitulo
    {
        public DateTime DataPagamento { get; set; }
        public string DescricaoDaContaCorrente { get; set; }
        public string FormaPagamento { get; set; }
        public int Id { get; set; }
        public int IdContaAPagar { get; set; }
        public int? IdMovimentacaoFinanceira { get; set; }
        public string NumeroCheque { get; set; }
        public string SituacaoDaMovimentacaoFinanceira { get; set; }
        public decimal TaxaDeCambio { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDosJuros { get; set; }
        public decimal ValorDosJurosEmMoedaEstrangeira { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorPrincipalEmMoedaEstrangeira { get; set; }
    }
}
