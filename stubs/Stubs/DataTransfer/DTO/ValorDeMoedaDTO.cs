// Stand-in for the ERP's DTO ValorDeMoedaDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ValorDeMoedaDTO
    {
        public int Id { get; set; }
        public int IdMoeda { get; set; }
        public DateTime Data { get; set; }
        public decimal ValorCompra { get; set; }
        public decimal ValorVenda { get; set; }
    }
}
