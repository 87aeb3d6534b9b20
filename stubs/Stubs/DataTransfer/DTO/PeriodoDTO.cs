// Stand-in for the framework's period of dates that the filter dialogs edit.
using System;

namespace DataTransfer.DTO
{
    public class PeriodoDTO
    {
        public DateTime DataInicial { get; set; } = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        public DateTime DataFinal { get; set; } = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);

        public bool Contem(DateTime? data) => data != null && data.Value.Date >= DataInicial.Date && data.Value.Date <= DataFinal.Date;

        public override string ToString() => $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}";
    }
}
