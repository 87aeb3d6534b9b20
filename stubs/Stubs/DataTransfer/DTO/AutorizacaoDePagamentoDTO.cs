// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AutorizacaoDePagamentoDTO
    {
        public DateTime DataDeReferencia { get; set; }
        public string DescricaoDaContaCorrente { get; set; }
        public int Id { get; set; }
        public int IdContaCorrente { get; set; }
        public int IdEmpresa { get; set; }
        public string PagamentoAutorizado { get; set; }
        public string TimeStamp { get; set; }
        public decimal ValorAutorizado { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public string ChavesPix { get; set; }
            public int CodigoDeBarras { get; set; }
            public string ContaFavorecida { get; set; }
            public DateTime DataDeVencimento { get; set; }
            public string FormaDeCobranca { get; set; }
            public int Id { get; set; }
            public int IdContaAPagar { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDoFavorecidoPix { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string NumeroDocumento { get; set; }
            public string Observacoes { get; set; }
            public decimal SaldoAPagar { get; set; }
            public decimal ValorAutorizado { get; set; }
            public decimal ValorPago { get; set; }
            public decimal ValorTotal { get; set; }
        }

    }
}
