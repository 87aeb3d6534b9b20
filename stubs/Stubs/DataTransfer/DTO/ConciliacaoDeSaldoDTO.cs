// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ConciliacaoDeSaldoDTO
    {
        public int Id { get; set; }
        public int IdContaCorrente { get; set; }
        public DateTime Data { get; set; }
        /// <summary>The bank's balance on the date.</summary>
        public decimal Saldo { get; set; }
        public string Observacao { get; set; }
    }
}
