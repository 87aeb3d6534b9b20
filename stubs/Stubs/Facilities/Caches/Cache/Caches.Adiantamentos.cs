// Stand-in for the ERP caches used by the advances and financing screens, read from ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches
{
    public static partial class Cache
    {
        public class ItemDeEstoqueCache : CacheBase
        {
            public static List<ItemDeEstoqueDTO> Combustiveis => ErpServer.Lista<ItemDeEstoqueDTO>().Where(i => i.IsCombustivel).OrderBy(i => i.Nome).ToList();
            public static ItemDeEstoqueDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<ItemDeEstoqueDTO>(id.Value);
        }

        public class LocalDeArmazenagemCache : CacheBase
        {
            public static List<LocalDeArmazenagemDTO> LocaisPermitidos => ErpServer.Lista<LocalDeArmazenagemDTO>();
        }

        public class ContaIRPFCache : CacheBase
        {
            public static ContaIRPFDTO ConsultaContaPorId(int? id) => id == null ? null : ErpServer.Consulta<ContaIRPFDTO>(id.Value);
        }
    }
}
