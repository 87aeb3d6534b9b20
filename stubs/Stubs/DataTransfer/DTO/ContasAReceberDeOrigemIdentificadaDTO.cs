// Stand-in for the ERP's DTO ContasAReceberDeOrigemIdentificadaDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class ContasAReceberDeOrigemIdentificadaDTO
    {
        public class Item
        {
        }
    }
}
