// Stand-in for the ERP's DTO ReciboDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ReciboDTO
    {
        public string Tipo { get; set; }
        public int IdOrigem { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public string NomeDoPagador { get; set; }
        public string NomeDoRecebedor { get; set; }
        public string Referente { get; set; }
        public string NumeroDoDocumento { get; set; }
        public int Id { get; set; }
        public string Origem { get; set; }
        public int IdModelo { get; set; }
        public string Texto { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
    }
}
