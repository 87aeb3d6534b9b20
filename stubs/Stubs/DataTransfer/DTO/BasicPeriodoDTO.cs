// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;

namespace DataTransfer.DTO
{
    /// <summary>A date range; each end counts only when its Considerar flag is on.</summary>
    public class BasicPeriodoDTO
    {
        public BasicPeriodoDTO() { }

        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal)
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
        }

        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool ConsiderarDataInicial { get; set; } = true;
        public bool ConsiderarDataFinal { get; set; } = true;

        public bool Contem(DateTime? data) =>
            data != null && (!ConsiderarDataInicial || data.Value.Date >= DataInicial.Date) && (!ConsiderarDataFinal || data.Value.Date <= DataFinal.Date);
    }
}
