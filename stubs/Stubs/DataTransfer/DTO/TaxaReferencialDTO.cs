// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>A reference rate (CDI, TJLP…) with its dated values (% a.a.).</summary>
    public class TaxaReferencialDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool IsAtiva { get; set; }
        public DateTime? UltimaDataDeReferencia { get; set; }
        public decimal UltimoValor { get; set; }
        public List<ValorDTO> Valores { get; set; } = new List<ValorDTO>();

        public class ValorDTO
        {
            public DateTime DataDeReferencia { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
