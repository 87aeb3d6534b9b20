// Stand-in for the ERP's DTO FiltroDeContasAReceberPorClienteDTO: the summary of receivables by customer's filter.
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAReceberPorClienteDTO
    {
        public bool IsFiltrarClientesDORNEVO { get; set; }
        public List<int> IdsClientesDORNEVO { get; set; } = new List<int>();
        public bool IsFiltrarTipos { get; set; }
        public bool IsConsiderarPrevisoes { get; set; } = true;
        public bool IsConsiderarTitulos { get; set; } = true;
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsFiltrarUnidadesDeNegocio { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public bool IsFiltrarDataDeReferencia { get; set; }
        public DateTime DataDeReferencia { get; set; } = DateTime.Today;

        public FiltroDeContasAReceberPorClienteDTO Clona() => ErpServer.Copia<FiltroDeContasAReceberPorClienteDTO>(this);

        /// <summary>Copies every field of one filter into the other.</summary>
        public static void Copia(FiltroDeContasAReceberPorClienteDTO origem, FiltroDeContasAReceberPorClienteDTO destino)
        {
            foreach (var propriedade in typeof(FiltroDeContasAReceberPorClienteDTO).GetProperties().Where(p => p.CanWrite))
                propriedade.SetValue(destino, propriedade.GetValue(ErpServer.Copia<FiltroDeContasAReceberPorClienteDTO>(origem)));
        }
    }
}
