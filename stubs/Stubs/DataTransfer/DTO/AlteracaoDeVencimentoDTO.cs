// Stand-in for the ERP's DTO AlteracaoDeVencimentoDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class AlteracaoDeVencimentoDTO
    {
        public int IdOrigem { get; set; }
        public DateTime DataVencimentOriginal { get; set; }
        public DateTime DataVencimentoProposta { get; set; }
        public string Justificativa { get; set; }
    }
}
