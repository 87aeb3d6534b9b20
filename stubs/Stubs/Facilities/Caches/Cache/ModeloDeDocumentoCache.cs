// Stand-in for the client's cache of document templates: read from the server stand-in's table.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches
{
    public static partial class Cache
    {
        public class ModeloDeDocumentoCache : CacheBase
        {
            /// <summary>The templates of the kind given (RECIBO …).</summary>
            public static List<ModeloDeDocumentoDTO> Lista(string tipo) => ErpServer.Lista<ModeloDeDocumentoDTO>(m => m.Tipo == tipo).OrderBy(m => m.Nome).ToList();
        }
    }
}
