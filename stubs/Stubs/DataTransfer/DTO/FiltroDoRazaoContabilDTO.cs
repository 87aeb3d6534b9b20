// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoRazaoContabilDTO
    {
        public int IdContaContabil { get; set; }
        public string NomeDaContaContabil { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsAnosAgricolas { get; set; } = new List<int>();
        public List<int> IdsCentrosDeCustos { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocios { get; set; } = new List<int>();
        public List<int> IdsVinculos { get; set; } = new List<int>();
    }
}
