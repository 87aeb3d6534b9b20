// Stand-in for the ERP's shared constants: the lists and codes that PelvoVo reads.
using System.Collections.Generic;
using System.Linq;

namespace Constants
{
    public static class Constants
    {
        public class Banco
        {
            public Banco(string codigo, string nome) { Codigo = codigo; Nome = nome; }
            public string Codigo { get; }
            public string Nome { get; }
        }

        public static class Bancos
        {
            public static readonly Banco BancoDoBrasil = new Banco("001", "Banco do Brasil");
            public static readonly Banco Santander = new Banco("033", "Santander");
            public static readonly Banco Bradesco = new Banco("237", "Bradesco");

            public static Banco Banco(string codigo) =>
                new[] { BancoDoBrasil, Santander, Bradesco }.FirstOrDefault(b => b.Codigo == codigo?.Trim().PadLeft(3, '0'));
        }

        public static class NaturezaDeMovimentacaoFinanceira
        {
            public static List<string> Naturezas => new List<string> { "ENTRADA", "SAIDA" };
        }

        public static class TiposDeContasCorrentes
        {
            public static List<string> Tipos => new List<string>
            {
                "BANCO CONTA MOVIMENTO", "DINHEIRO", "APLICAÇÃO", "PASSIVO", "COMPENSAÇÃO"
            };
        }
    }
}
