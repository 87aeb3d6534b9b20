// Stand-in for the ERP's filter of the payables list (route FinanceiroAPI/ContasAPagar/Lista).
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroContasAPagarDTO
    {
        public bool IsConsiderarPrevisoes { get; set; } = true;
        public bool IsConsiderarTitulos { get; set; } = true;
        public bool IsConsiderarComSaldoAPagar { get; set; } = true;
        public bool IsConsiderarQuitados { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsFornecedores { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public List<string> FormasDeCobranca { get; set; } = new List<string>();
        public PeriodoDTO PeriodoDeEmissao { get; set; } = new PeriodoDTO();
        public PeriodoDTO PeriodoDeVencimento { get; set; } = new PeriodoDTO();
        public PeriodoDTO PeriodoDeFluxo { get; set; } = new PeriodoDTO();
        public PeriodoDTO PeriodoDePagamento { get; set; } = new PeriodoDTO();

        public FiltroContasAPagarDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroContasAPagarDTO>(this);

        public static void Copia(FiltroContasAPagarDTO origem, FiltroContasAPagarDTO destino)
        {
            var copia = origem.Clona();
            foreach (var p in typeof(FiltroContasAPagarDTO).GetProperties())
                p.SetValue(destino, p.GetValue(copia));
        }
    }
}
