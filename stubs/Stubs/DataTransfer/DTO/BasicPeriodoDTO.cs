// Stand-in for the ERP's period record: a start and an end date, each of which may be left out.
using System;

namespace DataTransfer.DTO
{
    public class BasicPeriodoDTO
    {
        public BasicPeriodoDTO() { }

        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal)
        {
            DataInicial = dataInicial;
            DataFinal = dataFinal;
            ConsiderarDataInicial = true;
            ConsiderarDataFinal = true;
        }

        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool ConsiderarDataInicial { get; set; } = true;
        public bool ConsiderarDataFinal { get; set; } = true;

        /// <summary>"01/01/2026 a 31/01/2026", "A partir de …", "Até …" or "Qualquer".</summary>
        public string Descricao =>
            ConsiderarDataInicial && ConsiderarDataFinal ? $"{DataInicial:dd/MM/yyyy} a {DataFinal:dd/MM/yyyy}"
            : ConsiderarDataInicial ? $"A partir de {DataInicial:dd/MM/yyyy}"
            : ConsiderarDataFinal ? $"Até {DataFinal:dd/MM/yyyy}"
            : "Qualquer";

        /// <summary>Whether the date falls in the period (the dates' times are ignored).</summary>
        public bool Contem(DateTime? data) =>
            data != null && (!ConsiderarDataInicial || data.Value.Date >= DataInicial.Date) && (!ConsiderarDataFinal || data.Value.Date <= DataFinal.Date);

        public BasicPeriodoDTO Clone() => (BasicPeriodoDTO)MemberwiseClone();

        public static void Copy(BasicPeriodoDTO origem, BasicPeriodoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
            destino.ConsiderarDataInicial = origem.ConsiderarDataInicial;
            destino.ConsiderarDataFinal = origem.ConsiderarDataFinal;
        }
    }
}
