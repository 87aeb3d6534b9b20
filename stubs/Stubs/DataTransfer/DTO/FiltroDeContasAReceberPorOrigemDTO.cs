// Stand-in for the ERP's DTO FiltroDeContasAReceberPorOrigemDTO: the list of receivables by origin's filter.
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAReceberPorOrigemDTO
    {
        public bool IsFiltrarClientesDORNEVO { get; set; }
        public List<int> IdsClientesDORNEVO { get; set; } = new List<int>();
        public bool IsFiltrarClientes { get; set; }
        public List<int> IdsClientes { get; set; } = new List<int>();

        public FiltroDeContasAReceberPorOrigemDTO Clona() => ErpServer.Copia<FiltroDeContasAReceberPorOrigemDTO>(this);

        /// <summary>Copies every field of one filter into the other.</summary>
        public static void Copia(FiltroDeContasAReceberPorOrigemDTO origem, FiltroDeContasAReceberPorOrigemDTO destino)
        {
            foreach (var propriedade in typeof(FiltroDeContasAReceberPorOrigemDTO).GetProperties().Where(p => p.CanWrite))
                propriedade.SetValue(destino, propriedade.GetValue(ErpServer.Copia<FiltroDeContasAReceberPorOrigemDTO>(origem)));
        }
    }
}
