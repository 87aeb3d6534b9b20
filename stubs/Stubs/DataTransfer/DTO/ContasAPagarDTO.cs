// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContasAPagarDTO
    {
        public string Denormaliza { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public DateTime DataVencimento { get; set; }
            public string FormaDeCobranca { get; set; }
            public int Id { get; set; }
            public int IdEmpresa { get; set; }
            public int IdFornecedor { get; set; }
            public bool IsOrigemConferida { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDoBanco { get; set; }
            public string NumeroDocumento { get; set; }
            public string Observacoes { get; set; }
            public string Origem { get; set; }
            public decimal SaldoAPagar { get; set; }
            public decimal SaldoDeAdiantamentos { get; set; }
            public string SituacaoDoCodigoDeBarras { get; set; }
            public string Tag1 { get; set; }
            public string Tag2 { get; set; }
            public string Tipo { get; set; }
            public decimal Valor { get; set; }
            public decimal ValorAutorizado { get; set; }
            public decimal ValorPago { get; set; }
        }

    }
}
