// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.Proxy
{
    public class NotaDeDebitoProxy
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDoCliente { get; set; }
        public decimal Valor { get; set; }
        public bool Faturada { get; set; }
    }
}
