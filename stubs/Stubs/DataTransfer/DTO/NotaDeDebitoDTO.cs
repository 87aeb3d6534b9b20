// Stand-in for the ERP's DTO NotaDeDebitoDTO: a debit note of a billing.
using System;

namespace DataTransfer.DTO
{
    public class NotaDeDebitoDTO
    {
        public int Id { get; set; }
        public int? IdFatura { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
