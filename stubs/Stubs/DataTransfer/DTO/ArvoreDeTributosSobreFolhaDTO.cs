// Stand-in for the ERP's tree of taxes on the payroll: the companies that have some, and the
// years of competence of each.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ArvoreDeTributosSobreFolhaDTO
    {
        public List<Empresa> Empresas { get; set; } = new List<Empresa>();

        public class Empresa
        {
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public List<AnoDTO> Anos { get; set; } = new List<AnoDTO>();
        }

        public class AnoDTO
        {
            public int Ano { get; set; }
        }
    }
}
