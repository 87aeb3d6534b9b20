// Stand-in for the ERP's DTO MoedaDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class MoedaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Simbolo { get; set; }
        public bool Ativa { get; set; } = true;
        public DateTime? DataDaUltimaCotacao { get; set; }
        public decimal? ValorDaUltimaCotacaoCompra { get; set; }
        public decimal? ValorDaUltimaCotacaoVenda { get; set; }
    }
}
