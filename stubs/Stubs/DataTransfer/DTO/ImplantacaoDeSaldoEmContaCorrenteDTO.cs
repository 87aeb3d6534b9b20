// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;

namespace DataTransfer.DTO
{
    public class ImplantacaoDeSaldoEmContaCorrenteDTO
    {
        public int Id { get; set; }
        public int IdMovimentacao { get; set; }
        public int IdContaCorrente { get; set; }
        public DateTime Data { get; set; }
        public string Natureza { get; set; }
        public decimal Valor { get; set; }
    }
}
