// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ParcelamentoDTO
    {
        public string NumeroDeParcelas { get; set; }
        public string Parcelas { get; set; }
        public decimal ValorTotal { get; set; }
        public string VencimentoInicial { get; set; }
    }
}
