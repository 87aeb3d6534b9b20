// Stand-in for the ERP's DTO FiltroDeContasAReceberPorOrigemDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAReceberPorOrigemDTO
    {
        public FiltroDeContasAReceberPorOrigemDTO Copia() => WebserviceClients.ErpServer.Copia<FiltroDeContasAReceberPorOrigemDTO>(this);
    }
}
