// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;

namespace DataTransfer.DTO
{
    public class SequenciaDeChequesDTO
    {
        public int Id { get; set; }
        public int IdContaCorrente { get; set; }
        public DateTime DataDeRegistro { get; set; }
        public int NumeroInicial { get; set; }
        public int NumeroFinal { get; set; }
    }
}
