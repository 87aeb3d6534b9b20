// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class LocalDeArmazenagemDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool ArmazenaCombustivel { get; set; }
    }
}
