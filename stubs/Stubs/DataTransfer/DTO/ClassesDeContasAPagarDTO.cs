// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ClassesDeContasAPagarDTO
    {
        public List<ClasseDTO> Classes { get; set; } = new List<ClasseDTO>();

        /// <summary>A class of days to due date: from DiasInicial to DiasFinal (either may be open).</summary>
        public class ClasseDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public int? DiasInicial { get; set; }
            public int? DiasFinal { get; set; }
        }
    }
}
