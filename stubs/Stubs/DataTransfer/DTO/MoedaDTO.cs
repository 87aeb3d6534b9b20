// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class MoedaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Simbolo { get; set; }
        public string TimeStamp { get; set; }
        public override string ToString() => Nome;
    }
}
