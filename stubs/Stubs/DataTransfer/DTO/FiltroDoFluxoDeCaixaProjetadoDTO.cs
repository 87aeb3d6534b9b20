// Stand-in for the ERP's projected cash flow filter: companies, business units, bank accounts,
// which titles count and the due-date criterion.
using System.Collections.Generic;
using DataTransfer.Interfaces;

namespace DataTransfer.DTO
{
    public class FiltroDoFluxoDeCaixaProjetadoDTO : IFiltroDoFluxoDeCaixaProjetadoDTO
    {
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public List<int> IdsContasCorrentes { get; set; } = new List<int>();
        public bool QualquerUnidadeDeNegocio { get; set; }
        public string NomeDoFiltroPreferido { get; set; }
        public bool ConsiderarContasAPagarVencidas { get; set; }
        public bool ConsiderarContasAReceberVencidas { get; set; }
        public bool ConsiderarOrdensDeCompra { get; set; }
        public bool ConsiderarServicosAFaturar { get; set; }
        public int CriterioVencimento { get; set; }
    }
}
