// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ReciboDTO
    {
        public string Tipo { get; set; }
        public int IdOrigem { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public string NomeDoPagador { get; set; }
        public string NomeDoRecebedor { get; set; }
        public string Referente { get; set; }
        public string NumeroDoDocumento { get; set; }
    }
}
