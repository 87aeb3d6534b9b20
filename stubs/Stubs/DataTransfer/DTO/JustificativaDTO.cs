// Stand-in for the ERP's DTO JustificativaDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class JustificativaDTO
    {
        public string Titulo { get; set; }
        public string Texto { get; set; }
        public bool IsAceitarReturn { get; set; }
        public bool IsTextoObrigatorio { get; set; }
        public int ComprimentoMinimo { get; set; }
    }
}
