// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class PreferenciaDeClassificacaoContabilDTO
    {
        public int IdCentroDeCustos { get; set; }
        public int IdClienteFornecedor { get; set; }
        public int IdContaContabil { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
    }
}
