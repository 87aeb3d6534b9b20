// Stand-in for the ERP's DTO ContasAReceberDTO: the receivables list, one Item a receivable.
using System;
using System.Collections.Generic;
using Constants.VO;

namespace DataTransfer.DTO
{
    public class ContasAReceberDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int Id { get; set; }
            public int? IdOrigem { get; set; }
            public string Tipo { get; set; }
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int IdCliente { get; set; }
            public string NomeDoCliente { get; set; }
            public string NomeFantasiaDoCliente { get; set; }
            public string NomeDoClienteFrotas { get; set; }
            public string CnpjCpfDoCliente { get; set; }
            public string InscricaoEstadual { get; set; }
            public string CategoriasDoCliente { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public int? IdFatura { get; set; }
            public int IdMoeda { get; set; }
            public string NomeDaMoeda { get; set; }
            public int IdSituacaoDoCambio { get; set; }
            public SituacaoDeCambioVO SituacaoDoCambio { get; set; }
            public DateTime? DataEmissao { get; set; }
            public DateTime DataVencimento { get; set; }
            public DateTime DataFluxoDeCaixa { get; set; }
            public DateTime? DataDoUltimoRecebimento { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public string NossoNumero { get; set; }
            public string NumeroDoContratoDeVenda { get; set; }
            public string NumeroDoPedido { get; set; }
            public string NumerosDosContratos { get; set; }
            public string NumeroDaLiquidacao { get; set; }
            public string NumeroDaDotacao { get; set; }
            public string Observacoes { get; set; }
            public string NomesDosDepartamentos { get; set; }
            public string NomesDasUnidades { get; set; }
            public string NomesDosCentrosDeCustos { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public string FormaDeCobranca { get; set; }
            public string NomeDoBanco { get; set; }
            public string DescricaoDaContaCredito { get; set; }
            public decimal ValorPrincipal { get; set; }
            // follows Valor and ValorPrincipal: the rows the lists update in place and their totals row carry it
            public decimal ValorAcrescimosEDescontos => Valor - ValorPrincipal;
            public decimal Valor { get; set; }
            public decimal ValorRecebido { get; set; }
            public decimal ValorPrincipalRecebido { get; set; }
            public decimal SaldoAReceber { get; set; }
            public decimal SaldoDeAdiantamentos { get; set; }
            public decimal? ValorTotalEmMoedaEstrangeira { get; set; }
            public bool IsProtestar { get; set; }
            public int DiasProtesto { get; set; }
            public int QuantidadeDeAnotacoes { get; set; }
        }
    }
}
