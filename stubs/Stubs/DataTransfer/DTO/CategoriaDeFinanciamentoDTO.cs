// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class CategoriaDeFinanciamentoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool IsAtiva { get; set; }
        public string TimeStamp { get; set; }
    }
}
