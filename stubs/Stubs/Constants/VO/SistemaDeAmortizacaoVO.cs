// Stand-in for the ERP type of the same name: the amortization systems of financing contracts.
using System.Collections.Generic;

namespace Constants.VO
{
    public class SistemaDeAmortizacaoVO
    {
        private SistemaDeAmortizacaoVO(string codigo, string nome) { Codigo = codigo; Nome = nome; }
        public string Codigo { get; }
        public string Nome { get; }
        public override string ToString() => Nome;

        public static readonly SistemaDeAmortizacaoVO Sac = new SistemaDeAmortizacaoVO("SAC", "SAC");
        public static readonly SistemaDeAmortizacaoVO SacRedistJuros = new SistemaDeAmortizacaoVO("SAC_REDIST_JUROS", "SAC com redistribuição de juros");
        public static readonly SistemaDeAmortizacaoVO Price = new SistemaDeAmortizacaoVO("PRICE", "Price");

        public static List<SistemaDeAmortizacaoVO> Sistemas() => new List<SistemaDeAmortizacaoVO> { Sac, SacRedistJuros, Price };
    }
}
