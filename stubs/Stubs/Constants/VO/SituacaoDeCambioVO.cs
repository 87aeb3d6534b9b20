// Stand-in for the ERP value object of the same name: the values that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class SituacaoDeCambioVO
    {
        public const string EmAberto = "EM ABERTO";
        public const string Fixado = "FIXADO";
    }
}
