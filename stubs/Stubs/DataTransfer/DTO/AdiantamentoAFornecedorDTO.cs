// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class AdiantamentoAFornecedorDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public int IdContaDeAdiantamento { get; set; }
        public string Tipo { get; set; }
        public DateTime Data { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NumeroDocumento { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoUnitario { get; set; }
        public int? IdItemDeEstoque { get; set; }
        public int? IdLocalArmazenagem { get; set; }
        public int? IdContaCorrente { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public int? IdImovelRural { get; set; }
        public int IdUsuario { get; set; }
        public string NomeDoUsuario { get; set; }
        public DateTime DataEHora { get; set; }
        public ClassificacaoContabilDTO ClassificacaoContabil { get; set; } = new ClassificacaoContabilDTO();
        public OrdemDeCompraDTO OrdemDeCompra { get; set; }

        public class OrdemDeCompraDTO
        {
            public int Id { get; set; }
            public string NumeroDoPedido { get; set; }
            public decimal ValorTotal { get; set; }
            public decimal ValorTotalDosAdiantamentos { get; set; }
        }
    }
}
