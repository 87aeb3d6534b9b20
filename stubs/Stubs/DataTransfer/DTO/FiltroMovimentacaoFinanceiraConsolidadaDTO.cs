// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FiltroMovimentacaoFinanceiraConsolidadaDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsFiltrarContasCorrentes { get; set; }
        public List<int> IdsContasCorrentes { get; set; } = new List<int>();
        public bool IsFiltrarUnidadesDeNegocio { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public FiltroMovimentacaoFinanceiraConsolidadaDTO Clona() => Newtonsoft.Json.JsonConvert.DeserializeObject<FiltroMovimentacaoFinanceiraConsolidadaDTO>(Newtonsoft.Json.JsonConvert.SerializeObject(this));
        public static void Copia(FiltroMovimentacaoFinanceiraConsolidadaDTO origem, FiltroMovimentacaoFinanceiraConsolidadaDTO destino)
        {
            var copia = origem.Clona();
            destino.Periodo = copia.Periodo;
            destino.IsFiltrarEmpresas = copia.IsFiltrarEmpresas;
            destino.IdsEmpresas = copia.IdsEmpresas;
            destino.IsFiltrarContasCorrentes = copia.IsFiltrarContasCorrentes;
            destino.IdsContasCorrentes = copia.IdsContasCorrentes;
            destino.IsFiltrarUnidadesDeNegocio = copia.IsFiltrarUnidadesDeNegocio;
            destino.IdsUnidadesDeNegocio = copia.IdsUnidadesDeNegocio;
        }
    }
}
