// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The payments of titles in a period, with the accounts, companies and suppliers they name.</summary>
    public class PagamentosDeTitulosDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<ContaCorrenteDTO> ContasCorrentes { get; set; } = new List<ContaCorrenteDTO>();
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();
        public List<ClienteFornecedorDTO> Fornecedores { get; set; } = new List<ClienteFornecedorDTO>();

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
            public string FormaPagamento { get; set; }
            public string NumeroCheque { get; set; }
            public string NumeroComprovante { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string CpfDoFornecedor { get; set; }
            public string CnpjDoFornecedor { get; set; }
            public decimal? ValorTotalDaContaAPagar { get; set; }
            public decimal ValorPrincipalPago { get; set; }
            public decimal ValorDosDescontosObtidos { get; set; }
            public decimal ValorDosJurosPagos { get; set; }
            public decimal ValorDaMultaPaga { get; set; }
            public decimal ValorDeOutrosAcrescimosPagos { get; set; }
            public decimal ValorDaVariacaoCambialPaga { get; set; }
        }
    }
}
