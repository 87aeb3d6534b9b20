// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.Proxy
{
    public class AutorizacaoDePagamentoProxy
    {
        public int Id { get; set; }
        public DateTime DataDeReferencia { get; set; }
        public int IdContaCorrente { get; set; }
        public bool PagamentoAutorizado { get; set; }
        public decimal ValorAutorizado { get; set; }
    }
}
