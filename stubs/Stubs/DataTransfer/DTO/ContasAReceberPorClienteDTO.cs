// Stand-in for the ERP's DTO ContasAReceberPorClienteDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class ContasAReceberPorClienteDTO
    {
        public class Item
        {
        }
    }
}
