// Stand-in for the framework's date service: the next date at a frequency.
using System;

namespace Infra.Service
{
    public class DateTimeService
    {
        /// <summary>
        /// Semanal +7 days, Quinzenal +15, MensalTrintaDias +30, Mensal +1 month, Bimestral +2,
        /// Trimestral +3, Semestral +6, Anual +1 year.
        /// </summary>
        public DateTime Incrementa(DateTime data, string frequencia)
        {
            switch (frequencia)
            {
                case "Diária": return data.AddDays(1);
                case "Semanal": return data.AddDays(7);
                case "Quinzenal": return data.AddDays(15);
                case "MensalTrintaDias": return data.AddDays(30);
                case "Mensal": return data.AddMonths(1);
                case "Bimestral": return data.AddMonths(2);
                case "Trimestral": return data.AddMonths(3);
                case "Semestral": return data.AddMonths(6);
                case "Anual": return data.AddYears(1);
                default: throw new ArgumentException("Frequência desconhecida: " + frequencia);
            }
        }
    }
}
