// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ImoveisRuraisDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int Id { get; set; }
            public int IdEmpresa { get; set; }
            public string Nome { get; set; }
            public bool HabilitadoParaLancamentos { get; set; } = true;
        }
    }
}
