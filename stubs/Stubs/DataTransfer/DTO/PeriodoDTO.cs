// Stand-in for the ERP's period DTO used by filters: a BasicPeriodoDTO whose ends count only when
// marked (none by default); with no end marked every date, even none, is in it.
using System;

namespace DataTransfer.DTO
{
    public class PeriodoDTO : BasicPeriodoDTO
    {
        public PeriodoDTO()
        {
            ConsiderarDataInicial = false;
            ConsiderarDataFinal = false;
            DataInicial = DateTime.Today;
            DataFinal = DateTime.Today;
        }

        /// <summary>A period between the two dates; like every end of this filter period, an end counts once marked.</summary>
        public PeriodoDTO(DateTime dataInicial, DateTime dataFinal) : this()
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
        }

        /// <summary>True when the date is inside the ends that count.</summary>
        public new bool Contem(DateTime? data) =>
            (!ConsiderarDataInicial || (data.HasValue && data.Value.Date >= DataInicial.Date))
            && (!ConsiderarDataFinal || (data.HasValue && data.Value.Date <= DataFinal.Date));

        /// <summary>"dd/MM/yyyy a dd/MM/yyyy", "a partir de …", "até …" or "Todos".</summary>
        public new string Descricao =>
            ConsiderarDataInicial && ConsiderarDataFinal ? $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}"
            : ConsiderarDataInicial ? $"a partir de {DataInicial:dd/MM/yyyy}"
            : ConsiderarDataFinal ? $"até {DataFinal:dd/MM/yyyy}"
            : "Todos";

        public override string ToString() => Descricao;
    }
}
