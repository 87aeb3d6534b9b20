// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The instalments of the financing contracts with the records they name, by id.</summary>
    public class RelatorioDeFinanciamentosDTO
    {
        public List<Parcela> Parcelas { get; set; } = new List<Parcela>();
        public List<Registro> Empresas { get; set; } = new List<Registro>();
        public List<Fornecedor> Fornecedores { get; set; } = new List<Fornecedor>();
        public List<Registro> Moedas { get; set; } = new List<Registro>();
        public List<Registro> AnosAgricolas { get; set; } = new List<Registro>();
        public List<Registro> UnidadesDeNegocios { get; set; } = new List<Registro>();
        public List<Imovel> Imoveis { get; set; } = new List<Imovel>();
        public Dictionary<int, ContaContabil> ContasContabeis { get; set; } = new Dictionary<int, ContaContabil>();

        public class Registro { public int Id { get; set; } public string Nome { get; set; } }
        public class Fornecedor : Registro { public string Cnpj { get; set; } public string Cpf { get; set; } }
        public class Imovel : Registro { public string Matricula { get; set; } }
        public class ContaContabil
        {
            public string Classificacao { get; set; }
            public string Nome { get; set; }
            public int CodigoReduzido { get; set; }
        }

        public class Parcela
        {
            public int Id { get; set; }
            public int IdEmpresa { get; set; }
            public int IdFornecedor { get; set; }
            public int IdMoeda { get; set; }
            public int IdAnoAgricola { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public int? IdImovelRural { get; set; }
            public int? IdContaCredito { get; set; }
            public int? IdSituacaoDoCambio { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDaMoeda { get; set; }
            public string NomeDoAnoAgricola { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string CpfDoFornecedor { get; set; }
            public string CnpjDoFornecedor { get; set; }
            public string MatriculaDoImovel { get; set; }
            public string NomeDoImovel { get; set; }
            public ContaContabil ContaCredito { get; set; }
            public string NumeroDoContrato { get; set; }
            public string NomeDaTaxaReferencial { get; set; }
            public DateTime? DataDaContratacao { get; set; }
            public string Objeto { get; set; }
            public string NomeDaCategoria { get; set; }
            public string TipoDeRecurso { get; set; }
            public string Garantia { get; set; }
            public decimal? ValorTomado { get; set; }
            public decimal? ValorTotalDoInvestimento { get; set; }
            public decimal? TaxaDeCambioInicial { get; set; }
            public decimal? TaxaEfetivaDeJuros { get; set; }
            public string NumeroParcela { get; set; }
            public DateTime? DataVencimento { get; set; }
            public DateTime? DataPagamento { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal ValorDosJuros { get; set; }
            public decimal ValorOutrosAcrescimosEDescontos { get; set; }
            public decimal ValorPago { get; set; }
            public decimal ValorTotalDaContaAPagar { get; set; }
            public decimal? ValorPrincipalEmMoedaEstrangeira { get; set; }
            public decimal? ValorDosJurosEmMoedaEstrangeira { get; set; }
        }
    }
}
