// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ClassificacaoContabilDTO
    {
        public int? IdContaContabil { get; set; }
        public int? IdCentroDeCustos { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public decimal Valor { get; set; }

        public void RedistribuiValores(decimal valor) => Valor = valor;
    }
}
