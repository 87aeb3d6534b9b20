// Stand-in for the ERP's DTO RecebimentosDeTitulosDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class RecebimentosDeTitulosDTO
    {
        public class Item { }
        public class Cliente { }
        public class ContaCorrente { }
        public class Empresa { }
    }
}
