// Stand-in for the ERP's list of eSocial revenue codes: the codes, and the accounts they name
// once (Denormaliza hangs each code's debit account on it).
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ReceitasESocialDTO
    {
        public List<Receita> Receitas { get; set; } = new List<Receita>();
        public List<ContaContabil> Contas { get; set; } = new List<ContaContabil>();

        /// <summary>Sets each code's ContaDebito from Contas by its IdContaDebito.</summary>
        public void Denormaliza()
        {
            var contas = Contas.ToDictionary(c => c.Id);
            foreach (var receita in Receitas)
                receita.ContaDebito = receita.IdContaDebito.HasValue && contas.TryGetValue(receita.IdContaDebito.Value, out var conta) ? conta : null;
        }

        public class Receita
        {
            public int Id { get; set; }
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            public int? IdContaDebito { get; set; }
            public ContaContabil ContaDebito { get; set; }
        }

        public class ContaContabil
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
            public int CodigoReduzido { get; set; }
            public bool IsExigeCentroDeCustos { get; set; }
        }
    }
}
