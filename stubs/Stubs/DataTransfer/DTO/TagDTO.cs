// Stand-in for the ERP's tag DTO: a tag with its values, and its association to a screen
// field ("Contas a pagar - Tag 1" …) with the label shown and whether it is required.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class TagDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public List<ValorDeTag> Valores { get; set; } = new List<ValorDeTag>();

        public class ValorDeTag
        {
            public string Valor { get; set; }
        }

        public class Associacao
        {
            public int Id { get; set; }
            public string Campo { get; set; }
            public int IdTag { get; set; }
            public string Rotulo { get; set; }
            public bool Obrigatorio { get; set; }
        }
    }
}
