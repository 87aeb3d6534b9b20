// Stand-in for the ERP's report of payments of titles: the payment rows and the accounts,
// companies and suppliers that they point to.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContasAPagarEReceberDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<ContaCorrente> ContasCorrentes { get; set; } = new List<ContaCorrente>();
        public List<Empresa> Empresas { get; set; } = new List<Empresa>();
        public List<Fornecedor> Fornecedores { get; set; } = new List<Fornecedor>();

        public class ContaCorrente
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class Empresa
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class Fornecedor
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string Cpf { get; set; }
            public string Cnpj { get; set; }
        }

        public class Item
        {
            public int? IdPagamento { get; set; }
            public int? IdContaAPagar { get; set; }
            public int IdEmpresa { get; set; }
            public int IdFornecedor { get; set; }
            public int? IdContaCorrente { get; set; }
            public int? IdMovimentacaoFinanceira { get; set; }
            public DateTime? DataVencimento { get; set; }
            public DateTime? DataPagamento { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public List<string> CodigosDocumentosFiscais { get; set; }
            public List<int> CfopsDeEntrada { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string CpfDoFornecedor { get; set; }
            public string CnpjDoFornecedor { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public decimal? ValorTotalDaContaAPagar { get; set; }
            public string FormaPagamento { get; set; }
            public string NumeroCheque { get; set; }
            public string NumeroComprovante { get; set; }
            public decimal ValorPrincipalPago { get; set; }
            public decimal ValorDosDescontosObtidos { get; set; }
            public decimal ValorDosJurosPagos { get; set; }
            public decimal ValorDaMultaPaga { get; set; }
            public decimal ValorDeOutrosAcrescimosPagos { get; set; }
            public decimal ValorDaVariacaoCambialPaga { get; set; }
        }
    }
}
