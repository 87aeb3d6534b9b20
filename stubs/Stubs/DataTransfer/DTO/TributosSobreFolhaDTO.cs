// Stand-in for the ERP's list of taxes on the payroll of a company (and year).
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class TributosSobreFolhaDTO
    {
        public List<Tributo> Tributos { get; set; } = new List<Tributo>();

        public class Tributo
        {
            public int? Id { get; set; }
            public int IdEmpresa { get; set; }
            public DateTime? DataDeLancamento { get; set; }
            public DateTime? DataDeVencimento { get; set; }
            public int MesDeCompetencia { get; set; }
            public int AnoDeCompetencia { get; set; }
            public decimal? Valor { get; set; }
        }
    }
}
