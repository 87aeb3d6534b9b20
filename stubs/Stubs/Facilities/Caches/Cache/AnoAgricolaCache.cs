// Stand-ins for the client's caches of crop years and document templates: read from the server
// stand-in's tables.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches.Cache
{
    public static class AnoAgricolaCache
    {
        public static List<AnoAgricolaDTO> AnosAgricolas => ErpServer.Lista<AnoAgricolaDTO>();
        public static List<AnoAgricolaDTO> AnosAgricolasAtivos => AnosAgricolas.Where(a => a.Ativo).OrderBy(a => a.DataInicial).ToList();
        public static AnoAgricolaDTO Consulta(int id) => ErpServer.Consulta<AnoAgricolaDTO>(id);
        /// <summary>The crop year whose period holds the date, or null.</summary>
        public static AnoAgricolaDTO Consulta(DateTime data) => AnosAgricolas.FirstOrDefault(a => data.Date >= a.DataInicial.Date && data.Date <= a.DataFinal.Date);
    }

    public static class ModeloDeDocumentoCache
    {
        /// <summary>The templates of the kind given (RECIBO …).</summary>
        public static List<ModeloDeDocumentoDTO> Lista(string tipo) => ErpServer.Lista<ModeloDeDocumentoDTO>(m => m.Tipo == tipo).OrderBy(m => m.Nome).ToList();
    }
}
