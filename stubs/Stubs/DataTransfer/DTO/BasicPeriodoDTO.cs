// Stand-in for the ERP's plain period of dates.
using System;

namespace DataTransfer.DTO
{
    public class BasicPeriodoDTO
    {
        public BasicPeriodoDTO() { }
        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal) { DataInicial = dataInicial; DataFinal = dataFinal; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }
}
