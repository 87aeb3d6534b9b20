// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;

namespace DataTransfer.DTO
{
    /// <summary>One payment of a title with the financial movement that paid it.</summary>
    public class PagamentoDeTituloDTO
    {
        public int Id { get; set; }
        public int IdContaAPagar { get; set; }
        public DateTime DataPagamento { get; set; }
        public string FormaPagamento { get; set; }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDosJuros { get; set; }
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        public decimal ValorPago { get; set; }
        public string NumeroCheque { get; set; }
        public string NumeroComprovante { get; set; }
        public decimal ValorPrincipalEmMoedaEstrangeira { get; set; }
        public decimal ValorDosJurosEmMoedaEstrangeira { get; set; }
        public decimal TaxaDeCambio { get; set; }
        public int? IdContaDeAdiantamento { get; set; }
        /// <summary>What the payment added to the title's total (charges over its own, less discounts).</summary>
        public decimal AjusteDoValorDoTitulo { get; set; }
        /// <summary>What of it went to the title's fine, other additions and exchange variation (over what it had open).</summary>
        public decimal AjusteDaMulta { get; set; }
        public decimal AjusteDeOutrosAcrescimos { get; set; }
        public decimal AjusteDaVariacaoCambial { get; set; }
        public string Aprovacao { get; set; }
        public Movimentacao MovimentacaoFinanceira { get; set; }

        public class Movimentacao
        {
            public int Id { get; set; }
            public ContaCorrenteDTO ContaCorrente { get; set; }
            public string Situacao { get; set; }
        }
    }
}
