// Stand-in for the ERP's payment authorization DTO: the members that PelvoVo uses.
using System;

namespace DataTransfer.DTO
{
    public class AutorizacaoDePagamentoDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public DateTime DataDeReferencia { get; set; }
    }
}
