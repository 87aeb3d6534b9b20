// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.Proxy
{
    public class ContratoDeVendaDeGraosProxy
    {
        public int IdContrato { get; set; }
        public int IdCliente { get; set; }
        public string Numero { get; set; }
        public bool Encerrado { get; set; }
        public override string ToString() => Numero;
    }
}
