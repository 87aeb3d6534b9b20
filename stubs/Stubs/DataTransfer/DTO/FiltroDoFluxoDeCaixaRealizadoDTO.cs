// Stand-in for the ERP's filter of the realized cash flow.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoFluxoDeCaixaRealizadoDTO
    {
        public string Intervalo { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string Grau { get; set; }
        public string Ordem { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsContasCorrentes { get; set; } = new List<int>();

        public FiltroDoFluxoDeCaixaRealizadoDTO Clone() => WebserviceClients.ErpServer.Copia<FiltroDoFluxoDeCaixaRealizadoDTO>(this);

        public static void Copy(FiltroDoFluxoDeCaixaRealizadoDTO origem, FiltroDoFluxoDeCaixaRealizadoDTO destino)
        {
            var copia = origem.Clone();
            foreach (var propriedade in typeof(FiltroDoFluxoDeCaixaRealizadoDTO).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
