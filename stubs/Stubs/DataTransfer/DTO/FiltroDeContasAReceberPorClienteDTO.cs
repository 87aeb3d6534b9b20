// Stand-in for the ERP's DTO FiltroDeContasAReceberPorClienteDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAReceberPorClienteDTO
    {
        public FiltroDeContasAReceberPorClienteDTO Copia() => WebserviceClients.ErpServer.Copia<FiltroDeContasAReceberPorClienteDTO>(this);
    }
}
