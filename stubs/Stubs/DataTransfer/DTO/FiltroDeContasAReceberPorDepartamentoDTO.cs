// Stand-in for the ERP's DTO FiltroDeContasAReceberPorDepartamentoDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAReceberPorDepartamentoDTO
    {
        public FiltroDeContasAReceberPorDepartamentoDTO Copia() => WebserviceClients.ErpServer.Copia<FiltroDeContasAReceberPorDepartamentoDTO>(this);
    }
}
