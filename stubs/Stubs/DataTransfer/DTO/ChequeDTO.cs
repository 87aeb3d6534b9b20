// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;

namespace DataTransfer.DTO
{
    public class ChequeDTO
    {
        public int Id { get; set; }
        public int IdContaCorrente { get; set; }
        public string CodigoDoBanco { get; set; }
        public int Numero { get; set; }
        public DateTime DataDeEmissao { get; set; }
        public int? IdClienteFornecedor { get; set; }
        public string NomeDoFavorecido { get; set; }
        public decimal Valor { get; set; }
        public string Situacao { get; set; }
        public long TimeStamp { get; set; }
        public string MesPorExtenso { get; set; }
        public string ValorPorExtenso { get; set; }
        public string Localidade { get; set; }
        public DateTime DataDeRegistro { get; set; }
        public string Observacoes { get; set; }
    }
}
