// Stand-in for the ERP's annotation DTO: a note tied to a record (IdVinculo kind, IdObjeto).
using System;

namespace DataTransfer.DTO
{
    public class AnotacaoDTO
    {
        public int Id { get; set; }
        public int IdVinculo { get; set; }
        public int IdObjeto { get; set; }
        public int IdUsuario { get; set; }
        public DateTime DataDeCriacao { get; set; }
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public DateTime Data { get; set; }
        public string NomeDoUsuario { get; set; }
        public string Texto { get; set; }
    }
}
