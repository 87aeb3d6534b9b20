// Stand-in for the ERP's realized cash flow: the intervals (columns), one row per accounting
// account with a value per interval, and the bank accounts' final balances.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FluxoDeCaixaRealizadoDTO
    {
        public List<Intervalo> Intervalos { get; set; } = new List<Intervalo>();
        public List<Detalhe> Detalhes { get; set; } = new List<Detalhe>();
        public List<ComponenteDeSaldo> ComponentesDoSaldoFinal { get; set; } = new List<ComponenteDeSaldo>();

        public class Intervalo
        {
            public DateTime DataInicial { get; set; }
            public DateTime DataFinal { get; set; }
            public string Descricao { get; set; }
        }

        public class Detalhe
        {
            public int IdConta { get; set; }
            public int Grau { get; set; }
            public string NomeConta { get; set; }
            public List<decimal?> Valores { get; set; } = new List<decimal?>();
            public decimal? ValorTotal { get; set; }
        }

        public class ComponenteDeSaldo
        {
            public int IdContaCorrente { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
