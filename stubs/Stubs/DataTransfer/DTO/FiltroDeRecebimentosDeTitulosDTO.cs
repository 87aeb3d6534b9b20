// Stand-in for the ERP's DTO FiltroDeRecebimentosDeTitulosDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class FiltroDeRecebimentosDeTitulosDTO
    {
        public FiltroDeRecebimentosDeTitulosDTO Copia() => WebserviceClients.ErpServer.Copia<FiltroDeRecebimentosDeTitulosDTO>(this);
    }
}
