// Stand-in for the ERP's DTO FiltroContasAReceberDTO: the receivables list's filter.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroContasAReceberDTO
    {
        public bool IsFiltrarTipos { get; set; }
        public bool IsConsiderarPrevisoes { get; set; } = true;
        public bool IsConsiderarTitulos { get; set; } = true;
        public bool IsFiltrarSituacoes { get; set; }
        public bool IsConsiderarQuitados { get; set; } = true;
        public bool IsConsiderarComSaldoAReceber { get; set; } = true;
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsFiltrarClientes { get; set; }
        public List<int> IdsClientes { get; set; } = new List<int>();
        public bool IsFiltrarClientesDORNEVO { get; set; }
        public List<int> IdsClientesDORNEVO { get; set; } = new List<int>();
        public bool IsFiltrarUnidadesDeNegocio { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public bool IsFiltrarPeriodoDeEmissao { get; set; }
        public PeriodoDTO PeriodoDeEmissao { get; set; } = doMes();
        public bool IsFiltrarPeriodoDeVencimento { get; set; }
        public PeriodoDTO PeriodoDeVencimento { get; set; } = doMes();
        public bool IsFiltrarPeriodoDeFluxo { get; set; }
        public PeriodoDTO PeriodoDeFluxo { get; set; } = doMes();
        public bool IsFiltrarPeriodoDeRecebimento { get; set; }
        public PeriodoDTO PeriodoDeRecebimento { get; set; } = doMes();

        /// <summary>The current month, both ends counted (the receivables list's default period).</summary>
        private static PeriodoDTO doMes()
        {
            var inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            return new PeriodoDTO { ConsiderarDataInicial = true, ConsiderarDataFinal = true, DataInicial = inicio, DataFinal = inicio.AddMonths(1).AddDays(-1) };
        }

        public FiltroContasAReceberDTO Copia() => WebserviceClients.ErpServer.Copia<FiltroContasAReceberDTO>(this);
    }
}
