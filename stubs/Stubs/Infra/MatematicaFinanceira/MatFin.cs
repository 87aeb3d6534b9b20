// Stand-in for the ERP's financial mathematics (Infra.MatematicaFinanceira): compound interest
// rates for a span of days or a payment frequency, and the Price (French) instalment.
using System;

namespace Infra.MatematicaFinanceira
{
    public static class MatFin
    {
        /// <summary>The rate (a fraction) for the days given, compounding the yearly rate (% a.a.) over 365 days.</summary>
        public static double TaxaDeJuros(decimal taxaAnualEmPercentual, int dias) =>
            Math.Pow(1 + (double)taxaAnualEmPercentual / 100, dias / 365.0) - 1;

        /// <summary>The rate (a fraction) of one period of the frequency ("Mensal", "Anual"…).</summary>
        public static double TaxaDeJuros(decimal taxaAnualEmPercentual, string frequencia) =>
            Math.Pow(1 + (double)taxaAnualEmPercentual / 100, global::Constants.Constants.FrequenciasDeAmortizacao.FrequenciaEmMeses(frequencia) / 12.0) - 1;

        /// <summary>The constant instalment that pays off valor in n periods at the rate per period (a fraction).</summary>
        public static decimal ValorDaPrestacaoSistemaPrice(decimal valor, int numeroDeParcelas, double taxa)
        {
            if (numeroDeParcelas <= 0) return 0;
            if (taxa == 0) return decimal.Round(valor / numeroDeParcelas, 2);
            var fator = Math.Pow(1 + taxa, numeroDeParcelas);
            return (decimal)Math.Round((double)valor * taxa * fator / (fator - 1), 2);
        }
    }
}
