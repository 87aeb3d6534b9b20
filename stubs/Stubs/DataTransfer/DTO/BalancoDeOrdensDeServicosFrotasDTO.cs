// Stand-in for the ERP's balance of fleet service orders: one row per order and payable title.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class BalancoDeOrdensDeServicosFrotasDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Fills each row's customer and supplier names from the customer/supplier records.</summary>
        public void Denormaliza()
        {
            var clientesFornecedores = Facilities.Caches.Cache.ClienteFornecedorCache.ClientesFornecedores;
            foreach (var item in Itens)
            {
                item.NomeFantasiaDoCliente = clientesFornecedores.Find(c => c.Id == item.IdCliente)?.NomeFantasia ?? item.NomeFantasiaDoCliente;
                item.NomeDoFornecedor = clientesFornecedores.Find(c => c.Id == item.IdFornecedor)?.Nome ?? item.NomeDoFornecedor;
            }
        }

        public class Item
        {
            public int? IdCliente { get; set; }
            public string NomeFantasiaDoCliente { get; set; }
            public string NomeDoDepartamento { get; set; }
            public int? NumeroDaOS { get; set; }
            public int? Medicao { get; set; }
            public int? NumeroDoOrcamento { get; set; }
            public DateTime? DataDeEntrada { get; set; }
            public int? IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public decimal ValorDasPecas { get; set; }
            public decimal ValorDosServicos { get; set; }
            public decimal ValorTotal { get; set; }
            public decimal ValorContasAPagar { get; set; }
            public DateTime? DataEmissaoContaAPagar { get; set; }
            public DateTime? VencimentoContaAPagar { get; set; }
            public decimal ValorAPagar { get; set; }
            public decimal ValorPago { get; set; }
            public DateTime? DataPagamento { get; set; }
            public DateTime? DataDeVencimento { get; set; }
            public decimal ValorAReceber { get; set; }
            public decimal ValorRecebido { get; set; }
            public DateTime? DataRecebimento { get; set; }
            public int? NumeroDaNota { get; set; }
            public DateTime? DataDeEmissao { get; set; }
            public decimal ValorRecebidoPorAdiantamento { get; set; }
            public decimal ValorFaturado { get; set; }
            public decimal ValorFaturamentoAutorizado { get; set; }
            public decimal ValorAguardandoAutorizacao { get; set; }
            public decimal ValorAguardandoEncaminhamento { get; set; }
            public decimal ValorCancelado { get; set; }
        }
    }
}
