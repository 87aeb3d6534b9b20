// Stand-in for the ERP's DTO of a payment batch of payables: the paying account, the payees,
// one payment per title and the classifications of discounts and additions.
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class PagamentoDeTitulosDTO
    {
        public DateTime DataDePagamento { get; set; }
        public string FormaDePagamento { get; set; }
        public int IdContaSacada { get; set; }
        public int IdEmpresa { get; set; }
        public int IdEmpresaPagadora { get; set; }
        public int? IdImovelRural { get; set; }
        public string NomeDoImovelRural { get; set; }
        public string Justificativa { get; set; }
        public List<Favorecido> Favorecidos { get; set; } = new List<Favorecido>();
        public List<Pagamento> Pagamentos { get; set; } = new List<Pagamento>();
        public List<ContaAPagar> TitulosPagos { get; set; } = new List<ContaAPagar>();
        public List<int> IdsTitulosPagos => TitulosPagos.Select(t => t.Id).ToList();
        public ClassificacaoContabil ClassificacaoDesconto { get; set; }
        public ClassificacaoContabil ClassificacaoMulta { get; set; }
        public ClassificacaoContabil ClassificacaoJuros { get; set; }
        public ClassificacaoContabil ClassificacaoOutrosAcrescimos { get; set; }
        public ClassificacaoContabil ClassificacaoVariacaoCambial { get; set; }
        public ContasAPagarDTO ContasAPagarAtualizadas { get; set; }

        public class Favorecido
        {
            public int IdFornecedor { get; set; }
            public string Nome { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public string Email { get; set; }
            public string EmailOriginal { get; set; }

            public override bool Equals(object obj) => obj is Favorecido f && f.IdFornecedor == IdFornecedor && f.Email == Email;
            public override int GetHashCode() => IdFornecedor;
        }

        public class Pagamento
        {
            public int IdContaAPagar { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public int IdMoeda { get; set; }
            public int IdAnoAgricola { get; set; }
            public DateTime DataVencimento { get; set; }
            public string FormaDeCobranca { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public string OrigemDaContaAPagar { get; set; }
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
        }

        public class ClassificacaoContabil
        {
            public string Referencia { get; set; }
            public int IdConta { get; set; }
            public int CodigoReduzidoDaConta { get; set; }
            public string NomeDaConta { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
        }
    }
}
