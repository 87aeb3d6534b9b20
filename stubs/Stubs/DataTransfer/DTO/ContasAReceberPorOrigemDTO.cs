// Stand-in for the ERP's DTO ContasAReceberPorOrigemDTO: the receivables with the origin documents that created them.
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class ContasAReceberPorOrigemDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Fills the names of the customers that the items point to.</summary>
        public void Denormaliza()
        {
            foreach (var item in Itens)
                item.NomeDoCliente = ErpServer.Consulta<ClienteFornecedorDTO>(item.IdCliente)?.Nome;
        }

        public class Item
        {
            public int Id { get; set; }
            public int? IdContaAReceber { get; set; }
            public int IdCliente { get; set; }
            public string NomeDoCliente { get; set; }
            public string NomeDoClienteDORNEVO { get; set; }
            public DateTime? DataEmissao { get; set; }
            public DateTime? DataVencimento { get; set; }
            public string NumeroDocumento { get; set; }
            public string DescricaoDaOrigem { get; set; }
            public string NomeDoDepartamento { get; set; }
            public string NomeDaUnidade { get; set; }
            public string NomeDoCentroDeCustos { get; set; }
            public string NumeroDaNotaDeEmpenho { get; set; }
            public string NumeroDaDotacao { get; set; }
            public string PlacaOuIdentificacao { get; set; }
            public decimal ValorDaOrigem { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal? Valor { get; set; }
            public decimal? ValorRecebido { get; set; }
            public decimal? SaldoAReceber { get; set; }
        }
    }
}
