// Stand-in for the ERP's payment authorization DTO: the paying account, the reference date, and
// one item per payable authorized (with the payee's bank account or Pix key).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class AutorizacaoDePagamentoDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public int IdEmpresa { get; set; }
        public int IdContaCorrente { get; set; }
        public string DescricaoDaContaCorrente { get; set; }
        public DateTime DataDeReferencia { get; set; }
        public bool PagamentoAutorizado { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();
        public decimal ValorAutorizado => Itens.Sum(i => i.ValorAutorizado);

        public class Item
        {
            public int Id { get; set; }
            public int IdContaAPagar { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public DateTime DataDeVencimento { get; set; }
            public string FormaDeCobranca { get; set; }
            public string CodigoDeBarras { get; set; }
            public string Observacoes { get; set; }
            public string NumeroDocumento { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public decimal ValorTotal { get; set; }
            public decimal ValorPago { get; set; }
            public decimal SaldoAPagar => ValorTotal - ValorPago;
            public decimal ValorAutorizado { get; set; }
            public string ChavesPix { get; set; }
            public string NomeDoFavorecidoPix { get; set; }
            public ContaCorrente ContaFavorecida { get; set; }
        }

        /// <summary>The payee's bank account.</summary>
        public class ContaCorrente
        {
            public string CodigoDoBanco { get; set; }
            public string NomeDoBanco { get; set; }
            public string CodigoAgencia { get; set; }
            public string Numero { get; set; }
            public string Operacao { get; set; }
            public string Variacao { get; set; }
            public string TipoDeConta { get; set; }
            public string NomeDoFavorecido { get; set; }
        }
    }
}
