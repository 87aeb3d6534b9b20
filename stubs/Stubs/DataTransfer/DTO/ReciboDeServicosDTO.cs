// Stand-in for the ERP's DTO ReciboDeServicosDTO: a receipt for services of a billing.
using System;

namespace DataTransfer.DTO
{
    public class ReciboDeServicosDTO
    {
        public int Id { get; set; }
        public int? IdFatura { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
