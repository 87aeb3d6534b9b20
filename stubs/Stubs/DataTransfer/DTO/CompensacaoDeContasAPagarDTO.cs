// Stand-in for the ERP's DTO of a settlement of payables against supplier advances.
using System;
using System.Collections.Generic;
using System.Linq;
using Infra.Type;

namespace DataTransfer.DTO
{
    public class CompensacaoDeContasAPagarDTO
    {
        public DateTime DataDaBaixa { get; set; }
        public int IdEmpresa { get; set; }
        public int IdContaDeAdiantamento { get; set; }
        public int IdTitularDaContaDeAdiantamento { get; set; }
        public int? IdContaContabilVinculadaAosAdiantamentos { get; set; }
        public int IdContaDeAdiantamentoDeOrigem { get; set; }
        public ExtendedBindingList<Baixa> Baixas { get; set; } = new ExtendedBindingList<Baixa>();
        public ClassificacaoContabil ClassificacaoDesconto { get; set; }
        public ClassificacaoContabil ClassificacaoMulta { get; set; }
        public ClassificacaoContabil ClassificacaoJuros { get; set; }
        public ClassificacaoContabil ClassificacaoOutrosAcrescimos { get; set; }
        public ClassificacaoContabil ClassificacaoVariacaoCambial { get; set; }
        public ContasAPagarDTO ContasAPagarAtualizadas { get; set; }
        public decimal ValorTotalDaBaixa => Baixas.Sum(b => b.ValorDaBaixa);

        public class Baixa
        {
            public int IdContaAPagar { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public int IdAnoAgricola { get; set; }
            public DateTime DataEmissao { get; set; }
            public DateTime DataVencimento { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public decimal ValorPrincipalDoTitulo { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal ValorDosJuros { get; set; }
            public decimal ValorDaMulta { get; set; }
            public decimal ValorDeOutrosAcrescimos { get; set; }
            public decimal ValorDaVariacaoCambial { get; set; }
            public decimal ValorDosDescontos { get; set; }
            public decimal ValorBaixaProvisaoJuros { get; set; }
            public decimal ValorPrincipalEmMoedaEstrangeira { get; set; }
            public decimal ValorDosJurosEmMoedaEstrangeira { get; set; }
            public decimal TaxaDeCambio { get; set; }
            public decimal ValorParaPagamento => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDaVariacaoCambial + ValorDeOutrosAcrescimos;
            public decimal ValorDaBaixa => ValorParaPagamento;
        }

        public class ClassificacaoContabil
        {
            public string Referencia { get; set; }
            public int IdConta { get; set; }
            public int CodigoReduzidoDaConta { get; set; }
            public string NomeDaConta { get; set; }
            public bool ExigeCentroDeCustos { get; set; }
            public bool ExigeUnidadeDeNegocio { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }

            /// <summary>Throws when the account is missing or lacks the unit/cost centre it requires.</summary>
            public void Valida(IEnumerable<ContaContabilDTO> contas)
            {
                if (IdConta == 0 || !contas.Any(c => c.Id == IdConta))
                    throw new Exception($"Conta de {Referencia} não informada!");
                if (ExigeUnidadeDeNegocio && IdUnidadeDeNegocio == null)
                    throw new Exception($"Unidade de negócio de {Referencia} não informada!");
                if (ExigeCentroDeCustos && IdCentroDeCusto == null)
                    throw new Exception($"Centro de custo de {Referencia} não informado!");
            }
        }
    }
}
