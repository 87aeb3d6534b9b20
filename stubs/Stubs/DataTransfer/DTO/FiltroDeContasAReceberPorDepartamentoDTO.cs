// Stand-in for the ERP's DTO FiltroDeContasAReceberPorDepartamentoDTO: the summary of receivables by department's filter.
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAReceberPorDepartamentoDTO
    {
        public bool IsFiltrarClientesDORNEVO { get; set; }
        public List<int> IdsClientesDORNEVO { get; set; } = new List<int>();
        public bool IsConsiderarTitulos { get; set; } = true;
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsFiltrarSacados { get; set; }
        public List<int> IdsSacados { get; set; } = new List<int>();
        public bool IsFiltrarDataDeReferencia { get; set; }
        public DateTime DataDeReferencia { get; set; } = DateTime.Today;

        public FiltroDeContasAReceberPorDepartamentoDTO Clona() => ErpServer.Copia<FiltroDeContasAReceberPorDepartamentoDTO>(this);

        /// <summary>Copies every field of one filter into the other.</summary>
        public static void Copia(FiltroDeContasAReceberPorDepartamentoDTO origem, FiltroDeContasAReceberPorDepartamentoDTO destino)
        {
            foreach (var propriedade in typeof(FiltroDeContasAReceberPorDepartamentoDTO).GetProperties().Where(p => p.CanWrite))
                propriedade.SetValue(destino, propriedade.GetValue(ErpServer.Copia<FiltroDeContasAReceberPorDepartamentoDTO>(origem)));
        }
    }
}
