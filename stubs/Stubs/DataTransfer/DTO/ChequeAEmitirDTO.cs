// Stand-in for the ERP's DTO of a cheque to issue for payables.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ChequeAEmitirDTO
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public int IdContaCorrente { get; set; }
        public int IdClienteFornecedor { get; set; }
        public string NomeDoFavorecido { get; set; }
        public decimal Valor { get; set; }
        public List<int> IdsContasAPagar { get; set; } = new List<int>();
    }
}
