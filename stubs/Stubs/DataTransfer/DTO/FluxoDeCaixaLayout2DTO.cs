// Stand-in for the ERP's projected cash flow (layout II): the period columns and the rows, each
// with a level and a value per column.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FluxoDeCaixaLayout2DTO
    {
        public List<Coluna> Colunas { get; set; } = new List<Coluna>();
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Coluna
        {
            public DateTime DataInicial { get; set; }
            public DateTime DataFinal { get; set; }
            public string Descricao { get; set; }
        }

        public class Item
        {
            public string Descricao { get; set; }
            public int Nivel { get; set; }
            /// <summary>The description indented by its level (four spaces a level below the first).</summary>
            public string DescricaoEdentada => new string(' ', Math.Max(0, Nivel - 1) * 4) + Descricao;
            public List<decimal?> Valores { get; set; } = new List<decimal?>();
        }
    }
}
