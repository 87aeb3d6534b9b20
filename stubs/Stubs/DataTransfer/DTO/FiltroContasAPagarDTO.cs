// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroContasAPagarDTO
    {
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsFornecedores { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public List<string> FormasDeCobranca { get; set; } = new List<string>();
        public bool IsConsiderarPrevisoes { get; set; }
        public bool IsConsiderarTitulos { get; set; }
        public bool IsConsiderarComSaldoAPagar { get; set; }
        public bool IsConsiderarQuitados { get; set; }
        public BasicPeriodoDTO PeriodoDeEmissao { get; set; }
        public BasicPeriodoDTO PeriodoDeVencimento { get; set; }
        public BasicPeriodoDTO PeriodoDePagamento { get; set; }
        public BasicPeriodoDTO PeriodoDeFluxo { get; set; }
    }
}
