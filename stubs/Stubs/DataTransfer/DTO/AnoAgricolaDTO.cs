// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AnoAgricolaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int AnoInicial { get; set; }
        public int AnoFinal { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string AnoFormatado => AnoInicial == AnoFinal ? AnoInicial.ToString() : AnoInicial + "/" + AnoFinal;
        public override string ToString() => AnoFormatado;
    }
}
