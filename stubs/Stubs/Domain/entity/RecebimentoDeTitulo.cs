// Stand-in for the ERP's entity Domain.entity.RecebimentoDeTitulo: the receipt of one title.
using System;

namespace Domain.entity
{
    public class RecebimentoDeTitulo
    {
        public int Id { get; set; }
        public int IdContaAReceber { get; set; }
        public DateTime DataDeRecebimento { get; set; }
        public int IdContaFavorecida { get; set; }
        public string NumeroDoComprovante { get; set; }
        public string NumeroDoCheque { get; set; }
        public int IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public int IdAnoAgricola { get; set; }
        public DateTime DataVencimento { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroParcela { get; set; }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDosJuros { get; set; }
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        /// <summary>What the receipt's discount and charges added to its title's own (over what the title had open).</summary>
        public decimal AjusteDosDescontos { get; set; }
        public decimal AjusteDaMulta { get; set; }
        public decimal AjusteDosJuros { get; set; }
        public decimal AjusteDeOutrosAcrescimos { get; set; }
        /// <summary>What the receipt took in: its principal less its discounts, with its charges.</summary>
        [System.ComponentModel.Browsable(false)]
        public decimal ValorRecebido => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDeOutrosAcrescimos + ValorDaVariacaoCambial;
        /// <summary>The movement of the favoured account that the receipt gave.</summary>
        public int? IdMovimentacaoFinanceira { get; set; }
    }
}
