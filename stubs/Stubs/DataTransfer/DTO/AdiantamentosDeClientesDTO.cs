// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>The customers' advance balances at a reference date, by company and customer.</summary>
    public class AdiantamentosDeClientesDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int? IdCliente { get; set; }
            public string NomeDoCliente { get; set; }
            public string CnpjDoCliente { get; set; }
            public string CpfDoCliente { get; set; }
            public decimal Saldo { get; set; }
            public DateTime? DataDoUltimoAdiantamento { get; set; }
            public DateTime? DataDaUltimaBaixa { get; set; }
        }
    }
}
