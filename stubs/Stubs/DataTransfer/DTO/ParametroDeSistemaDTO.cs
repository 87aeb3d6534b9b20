// Stand-in for the ERP's system parameter record.
using System;

namespace DataTransfer.DTO
{
    public class ParametroDeSistemaDTO
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
        public bool ValorAsBool => string.Equals(Valor, "true", StringComparison.OrdinalIgnoreCase) || Valor == "S";
    }
}
