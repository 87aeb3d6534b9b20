// Stand-in for the ERP's DTO of a currency's value (exchange rate) on a date.
using System;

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
