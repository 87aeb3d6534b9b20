// Stand-in for the ERP's DTO AnotacaoDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class AnotacaoDTO
    {
        public int Id { get; set; }
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public DateTime Data { get; set; }
        public string NomeDoUsuario { get; set; }
        public string Texto { get; set; }
    }
}
