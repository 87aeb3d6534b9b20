// Stand-in for the ERP's DTO of one operation done on a record, as the tools service lists it
// (read from the log of transações realizadas).
using System;

namespace DataTransfer.DTO
{
    public class TransacaoRealizadaDTO
    {
        public int Id { get; set; }
        public string Transacao { get; set; }
        public string NomeDoUsuario { get; set; }
        public DateTime DataEHora { get; set; }
    }
}
