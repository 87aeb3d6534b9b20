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
        public ParcelamentoDTO Parcelamento { get; set; }
        public string NumeroDoCheque { get; set; }
        public string NumeroDoComprovante { get; set; }
        public bool IsConsolidado { get; set; }
        public bool NotificarFavorecidos { get; set; }
        public bool AnexarRecibo { get; set; }
        public int? IdModeloDoRecibo { get; set; }
        /// <summary>True when the batch was proposed from a bank return file.</summary>
        public bool IsArquivoDePagamentos { get; set; }
        public string Aprovacao { get; set; }
        /// <summary>The payees whose e-mail differs from the one they came with.</summary>
        public List<Favorecido> FavorecidosComEmailAlterado => Favorecidos.Where(f => f.Email != f.EmailOriginal).ToList();

        public class Favorecido
        {
            public int IdFornecedor { get; set; }
            public string Nome { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public string Email { get; set; }
            public string EmailOriginal { get; set; }

            /// <summary>Throws when the payee's e-mail is missing or malformed.</summary>
            public void Valida()
            {
                if (!Infra.Service.ValidadorDeEmail.Valida(Email))
                    throw new Exception($"E-mail de {Nome} inválido!" + Environment.NewLine);
            }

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
            public decimal? TaxaDeCambio { get; set; }
            public decimal ValorParaPagamento => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDaVariacaoCambial + ValorDeOutrosAcrescimos;
            /// <summary>What the bank return file reported against the title, or null.</summary>
            public string MensagemDeErro { get; set; }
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
                    throw new Exception($"Conta de {Referencia} não informada!" + Environment.NewLine);
                if (ExigeUnidadeDeNegocio && IdUnidadeDeNegocio == null)
                    throw new Exception($"Unidade de negócio de {Referencia} não informada!" + Environment.NewLine);
                if (ExigeCentroDeCustos && IdCentroDeCusto == null)
                    throw new Exception($"Centro de custo de {Referencia} não informado!" + Environment.NewLine);
            }
        }
    }
}
