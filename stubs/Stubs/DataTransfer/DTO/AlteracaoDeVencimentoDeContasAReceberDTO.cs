// Stand-in for the ERP's DTO AlteracaoDeVencimentoDeContasAReceberDTO: a new due date for
// several receivables, with the fine and interest it brings.
using System;
using Infra.Type;

namespace DataTransfer.DTO
{
    public class AlteracaoDeVencimentoDeContasAReceberDTO
    {
        public DateTime? DataVencimento { get; set; }
        public decimal PercMulta { get; set; }
        public decimal PercJuros { get; set; }
        public ExtendedBindingList<ContaAReceberDTO> ContasAReceber { get; set; } = new ExtendedBindingList<ContaAReceberDTO>();

        public class ContaAReceberDTO
        {
            public int Id { get; set; }
            public string NomeDoCliente { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public DateTime? DataDeEmissao { get; set; }
            public DateTime DataVencimento { get; set; }
            public bool IsPrevisao { get; set; }
            public bool IsTitulo { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal ValorDaMulta { get; set; }
            public decimal ValorDosJuros { get; set; }
            public AlteracaoDeVencimentoDTO AlteracaoDeVencimento { get; set; }
        }
    }
}
