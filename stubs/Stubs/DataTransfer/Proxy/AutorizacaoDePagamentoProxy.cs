// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.Proxy
{
    public class AutorizacaoDePagamentoProxy
    {
        public DateTime DataDeReferencia { get; set; }
        public int Id { get; set; }
        public int IdContaCorrente { get; set; }
        public string PagamentoAutorizado { get; set; }
        public decimal ValorAutorizado { get; set; }
    }
}
