// Stand-in for the ERP's DTO ReciboDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ReciboDTO
    {
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string Texto { get; set; }
        public decimal Valor { get; set; }
    }
}
