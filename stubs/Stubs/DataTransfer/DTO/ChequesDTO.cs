// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ChequesDTO
    {
        public class Cheque
        {
            public int IdCheque { get; set; }
            public int Numero { get; set; }
            public DateTime DataDeRegistro { get; set; }
            public string Situacao { get; set; }
            public DateTime? DataDeEmissao { get; set; }
            public string NomeDoFavorecido { get; set; }
            public decimal? Valor { get; set; }
            public long TimeStamp { get; set; }
        }

        public List<Cheque> Cheques { get; set; } = new List<Cheque>();
    }
}
