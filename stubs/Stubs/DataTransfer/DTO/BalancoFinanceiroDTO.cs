// Stand-in for the ERP's financial balance report: per bank account, cash generation by
// accounting account, contas a receber and contas a pagar.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class BalancoFinanceiroDTO
    {
        public Balanco ContasCorrentes { get; set; }
        public GeracaoDeCaixa GeracaoDeCaixaPorContaContabil { get; set; }
        public Balanco ContasAReceber { get; set; }
        public Balanco ContasAPagar { get; set; }

        public class Balanco
        {
            public List<ItemDeBalanco> Movimentos { get; set; } = new List<ItemDeBalanco>();
            public ItemDeBalanco Sumario { get; set; }
        }

        public class ItemDeBalanco
        {
            public string Nome { get; set; }
            public decimal SaldoInicial { get; set; }
            public decimal Entradas { get; set; }
            public decimal Saidas { get; set; }
            public decimal SaldoFinal { get; set; }
        }

        public class GeracaoDeCaixa
        {
            public List<GrupoDeGeracaoDeCaixa> Grupos { get; set; } = new List<GrupoDeGeracaoDeCaixa>();
            public ItemDeGeracaoDeCaixa Resultado { get; set; }
        }

        public class GrupoDeGeracaoDeCaixa
        {
            public string Nome { get; set; }
            public decimal Valor { get; set; }
            public List<ItemDeGeracaoDeCaixa> Itens { get; set; } = new List<ItemDeGeracaoDeCaixa>();
        }

        public class ItemDeGeracaoDeCaixa
        {
            public string Nome { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
