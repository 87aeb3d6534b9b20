// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;

namespace DataTransfer.DTO
{
    public class AlteracaoDeSituacaoDeChequeDTO
    {
        public int IdCheque { get; set; }
        public int NumeroDoCheque { get; set; }
        public DateTime DataDeRegistroDaSequencia { get; set; }
        public DateTime Data { get; set; }
        public string Situacao { get; set; }
        public string Observacoes { get; set; }
        public long TimeStamp { get; set; }
    }
}
