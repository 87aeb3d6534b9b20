// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>The advance entries of one customer in one company, with the running balance.</summary>
    public class AdiantamentosDeClienteDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int Id { get; set; }
            public int IdPartida { get; set; }
            public int IdEmpresa { get; set; }
            public int IdCliente { get; set; }
            public string IdMovimentacao { get; set; }
            public DateTime? Data { get; set; }
            public string Documento { get; set; }
            public string Descricao { get; set; }
            public int? IdContrato { get; set; }
            public string NumeroDoContrato { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public decimal? ValorSaldo { get; set; }
            public bool IsSaldoInicial { get; set; }
        }
    }
}
