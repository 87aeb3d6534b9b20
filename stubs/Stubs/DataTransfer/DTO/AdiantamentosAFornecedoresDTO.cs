// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>The supplier advance accounts with their balances at a reference date.</summary>
    public class AdiantamentosAFornecedoresDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<ContaContabil> ContasContabeis { get; set; } = new List<ContaContabil>();

        /// <summary>Points each item at its ledger account in ContasContabeis.</summary>
        public void Denormaliza()
        {
            foreach (var item in Itens)
                item.ContaContabil = ContasContabeis.FirstOrDefault(c => c.Id == item.IdContaContabil) ?? item.ContaContabil ?? new ContaContabil();
        }

        public class Item
        {
            public int? IdContaAdiantamento { get; set; }
            public int IdContaContabil { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string NomeFantasiaDoFornecedor { get; set; }
            public string CnpjDoFornecedor { get; set; }
            public string CpfDoFornecedor { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string RazaoSocialDaEmpresa { get; set; }
            public decimal Saldo { get; set; }
            public DateTime? DataDoUltimoAdiantamento { get; set; }
            public DateTime? DataDaUltimaBaixa { get; set; }
            public ContaContabil ContaContabil { get; set; }
        }

        public class ContaContabil
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
        }
    }
}
