// Stand-in for the ERP's DTO ClassesDeContasAReceberDTO: the classes of receivables by days
// overdue (from DiasInicial to DiasFinal).
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ClassesDeContasAReceberDTO
    {
        public List<ClasseDTO> Classes { get; set; } = new List<ClasseDTO>();

        public class ClasseDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public int DiasInicial { get; set; }
            public int DiasFinal { get; set; }
        }
    }
}
