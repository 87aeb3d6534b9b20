// Stand-in for the ERP's payables list DTO: the rows (Itens) that the server lists, with the
// balances computed from the amounts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ContasAPagarDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Fills the names that the rows carry only by id (supplier, company, currency …).</summary>
        public void Denormaliza()
        {
            foreach (var item in Itens)
            {
                var fornecedor = WebserviceClients.ErpServer.Consulta<ClienteFornecedorDTO>(item.IdFornecedor);
                if (fornecedor != null)
                {
                    item.NomeDoFornecedor = item.NomeDoFornecedor ?? fornecedor.Nome;
                    item.NomeFantasiaDoFornecedor = item.NomeFantasiaDoFornecedor ?? fornecedor.NomeFantasia;
                    item.CnpjCpfDoFornecedor = item.CnpjCpfDoFornecedor ?? fornecedor.CpfCnpj;
                }
                item.NomeDaEmpresa = item.NomeDaEmpresa ?? WebserviceClients.ErpServer.Consulta<EmpresaDTO>(item.IdEmpresa)?.Nome;
            }
        }

        public class ContaContabil
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
            public int CodigoReduzido { get; set; }
        }

        public class Item
        {
            public int Id { get; set; }
            public string Tipo { get; set; }
            public string Origem { get; set; }
            public int? IdOrigem { get; set; }
            public string Contabilizacao { get; set; }
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string NomeFantasiaDoFornecedor { get; set; }
            public string CnpjCpfDoFornecedor { get; set; }
            public string NomeECodigoDoFornecedor => $"{NomeDoFornecedor} ({IdFornecedor})";
            public string IdsCategorias { get; set; }
            public string NomesDasCategorias { get; set; }
            public int IdMoeda { get; set; }
            public string NomeDaMoeda { get; set; }
            public int IdAnoAgricola { get; set; }
            public string NomeDoAnoAgricola { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public string NumeroDoPedido { get; set; }
            public DateTime? DataEmissao { get; set; }
            public DateTime? DataDeEmissaoDaNF { get; set; }
            public DateTime DataVencimento { get; set; }
            public DateTime DataFluxoDeCaixa { get; set; }
            public DateTime? DataDoUltimoPagamento { get; set; }
            public string FormaDeCobranca { get; set; }
            public int? IdBanco { get; set; }
            public string CodigoDoBanco { get; set; }
            public string NomeDoBanco { get; set; }
            public string Tag1 { get; set; }
            public string Tag2 { get; set; }
            public string Observacoes { get; set; }
            public string HistoricoLCDPR { get; set; }
            public string CodigoDeBarras { get; set; }
            public string SituacaoDoCodigoDeBarras => string.IsNullOrEmpty(CodigoDeBarras) ? null : "Lançado";
            public int? IdContratoDeFinanciamento { get; set; }
            public string NumeroDoContratoDeFinanciamento { get; set; }
            public ContaContabil ContaDebito { get; set; }
            public ContaContabil ContaCredito { get; set; }
            public decimal Valor { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal? ValorPago { get; set; }
            public decimal? ValorPrincipalPago { get; set; }
            public decimal? ValorAutorizado { get; set; }
            public decimal SaldoDeAdiantamentos { get; set; }
            public decimal SaldoAPagar => Valor - ValorPago.GetValueOrDefault();
            public decimal SaldoPrincipalAPagar => ValorPrincipal - ValorPrincipalPago.GetValueOrDefault();
            public decimal ValorAcrescimosEDescontos => Valor - ValorPrincipal;
            public decimal? ValorPrincipalEmMoedaEstrangeira { get; set; }
            public decimal? ValorOriginalDosJurosEmMoedaEstrangeira { get; set; }
            public decimal ValorPrincipalPagoEmMoedaEstrangeira { get; set; }
            public decimal ValorDosJurosPagosEmMoedaEstrangeira { get; set; }
            public decimal? ValorTotalEmMoedaEstrangeira => ValorPrincipalEmMoedaEstrangeira == null ? (decimal?)null
                : ValorPrincipalEmMoedaEstrangeira.GetValueOrDefault() + ValorOriginalDosJurosEmMoedaEstrangeira.GetValueOrDefault();
            public decimal? SaldoAPagarEmMoedaEstrangeira => ValorTotalEmMoedaEstrangeira == null ? (decimal?)null
                : ValorTotalEmMoedaEstrangeira - ValorPrincipalPagoEmMoedaEstrangeira - ValorDosJurosPagosEmMoedaEstrangeira;
            public int? ContagemDeArquivos { get; set; }
            public int ContagemDeAnotacoes { get; set; }
            public bool IsPossuiAnotacoes => ContagemDeAnotacoes > 0;
            /// <summary>True when the payroll the payable came from was checked.</summary>
            public bool IsOrigemConferida { get; set; }

            /// <summary>Copies every settable field of origem into destino.</summary>
            public static void Copia(Item origem, Item destino)
            {
                foreach (var p in typeof(Item).GetProperties().Where(p => p.CanWrite))
                    p.SetValue(destino, p.GetValue(origem));
            }
        }
    }
}
