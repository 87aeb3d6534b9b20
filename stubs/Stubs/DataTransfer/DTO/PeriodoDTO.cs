// Stand-in for the ERP's period DTO used by filters: each end counts only when marked.
using System;

namespace DataTransfer.DTO
{
    public class PeriodoDTO
    {
        public bool ConsiderarDataInicial { get; set; }
        public DateTime DataInicial { get; set; } = DateTime.Today;
        public bool ConsiderarDataFinal { get; set; }
        public DateTime DataFinal { get; set; } = DateTime.Today;

        /// <summary>True when the date is inside the ends that count.</summary>
        public bool Contem(DateTime? data) =>
            (!ConsiderarDataInicial || (data.HasValue && data.Value.Date >= DataInicial.Date))
            && (!ConsiderarDataFinal || (data.HasValue && data.Value.Date <= DataFinal.Date));

        /// <summary>"dd/MM/yyyy a dd/MM/yyyy", "a partir de …", "até …" or "Todos".</summary>
        public string Descricao =>
            ConsiderarDataInicial && ConsiderarDataFinal ? $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}"
            : ConsiderarDataInicial ? $"a partir de {DataInicial:dd/MM/yyyy}"
            : ConsiderarDataFinal ? $"até {DataFinal:dd/MM/yyyy}"
            : "Todos";

        public override string ToString() => Descricao;
    }
}
