// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.Proxy
{
    public class ConciliacaoDeSaldoProxy
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public decimal Saldo { get; set; }
        public string Observacao { get; set; }
    }
}
