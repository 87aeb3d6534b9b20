// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Holds a list of purchase orders, each shown by its number and current value; Denormaliza
    /// here does nothing.
    /// </summary>
    public class OrdensDeComprasDTO
    {
        public List<OrdemDTO> Ordens { get; set; } = new List<OrdemDTO>();

        public void Denormaliza() { }

        public class OrdemDTO
        {
            public int Id { get; set; }
            public int IdFornecedor { get; set; }
            public string NumeroDoPedido { get; set; }
            public decimal ValorAtualEmMoedaCorrente { get; set; }
            public decimal ValorTotalDosAdiantamentos { get; set; }
            public override string ToString() => $"{NumeroDoPedido} - R$ {ValorAtualEmMoedaCorrente:#,##0.00}";
        }
    }
}
