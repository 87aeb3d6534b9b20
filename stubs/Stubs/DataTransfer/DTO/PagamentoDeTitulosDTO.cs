// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class PagamentoDeTitulosDTO
    {
        public string AnexarRecibo { get; set; }
        public string Aprovacao { get; set; }
        public string ClassificacaoDesconto { get; set; }
        public string ClassificacaoJuros { get; set; }
        public string ClassificacaoMulta { get; set; }
        public string ClassificacaoOutrosAcrescimos { get; set; }
        public string ClassificacaoVariacaoCambial { get; set; }
        public string ContasAPagarAtualizadas { get; set; }
        public DateTime DataDePagamento { get; set; }
        public string Favorecidos { get; set; }
        public string FavorecidosComEmailAlterado { get; set; }
        public string FormaDePagamento { get; set; }
        public int IdContaSacada { get; set; }
        public int IdEmpresa { get; set; }
        public int IdEmpresaPagadora { get; set; }
        public int IdImovelRural { get; set; }
        public int IdModeloDoRecibo { get; set; }
        public List<int> IdsTitulosPagos { get; set; }
        public bool IsArquivoDePagamentos { get; set; }
        public bool IsConsolidado { get; set; }
        public string Justificativa { get; set; }
        public string NomeDoImovelRural { get; set; }
        public string NotificarFavorecidos { get; set; }
        public string NumeroDoCheque { get; set; }
        public string NumeroDoComprovante { get; set; }
        public string Pagamentos { get; set; }
        public string Parcelamento { get; set; }
        public string TitulosPagos { get; set; }
        public class Favorecido
        {
            public string Email { get; set; }
            public string Nome { get; set; }
        }

        public class Pagamento
        {
            public DateTime DataVencimento { get; set; }
            public int IdContaAPagar { get; set; }
            public int IdMoeda { get; set; }
            public string MensagemDeErro { get; set; }
            public string NumeroDocumento { get; set; }
            public decimal TaxaDeCambio { get; set; }
            public decimal ValorBaixaProvisaoJuros { get; set; }
            public decimal ValorDaMulta { get; set; }
            public decimal ValorDaVariacaoCambial { get; set; }
            public decimal ValorDeOutrosAcrescimos { get; set; }
            public decimal ValorDosDescontos { get; set; }
            public decimal ValorDosJuros { get; set; }
            public decimal ValorDosJurosEmMoedaEstrangeira { get; set; }
            public decimal ValorParaPagamento { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal ValorPrincipalEmMoedaEstrangeira { get; set; }
        }

        public class ClassificacaoContabil
        {
            public int CodigoReduzidoDaConta { get; set; }
            public string ExigeCentroDeCustos { get; set; }
            public string ExigeUnidadeDeNegocio { get; set; }
            public int IdCentroDeCusto { get; set; }
            public int IdConta { get; set; }
            public int IdUnidadeDeNegocio { get; set; }
            public string NomeDaConta { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDoCentroDeCusto { get; set; }
        }

    }
}
