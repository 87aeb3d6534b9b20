// Stand-in for the ERP's log of transactions done on a record (origin and origin id).
using System;

namespace DataTransfer.DTO
{
    public class TransacaoRealizadaDTO
    {
        public int Id { get; set; }
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public DateTime Data { get; set; }
        public string NomeDoUsuario { get; set; }
        public string Operacao { get; set; }
    }
}
