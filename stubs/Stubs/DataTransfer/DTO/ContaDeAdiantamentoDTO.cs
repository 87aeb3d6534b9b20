// Stand-in for the ERP's advance account: the balance a company holds in advances to a
// supplier (the titular), with the names of the company, supplier and ledger account.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    /// <summary>A supplier advance account: the supplier (titular), the company and the ledger account.</summary>
    public class ContaDeAdiantamentoDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public bool Ativa { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string RazaoSocialDaEmpresa { get; set; }
        public int? IdTitular { get; set; }
        /// <summary>The titular under the name the payables' routes use (one stored value).</summary>
        [JsonIgnore]
        public int IdFornecedor { get => IdTitular.GetValueOrDefault(); set => IdTitular = value; }
        public string NomeFantasiaDoFornecedor { get; set; }
        public string CnpjDoFornecedor { get; set; }
        public string CpfDoFornecedor { get; set; }
        public int IdContaContabil { get; set; }
        public string Classificacao { get; set; }
        public string NomeDaContaContabil { get; set; }
        public decimal Saldo { get; set; }

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(ContaDeAdiantamentoDTO origem, ContaDeAdiantamentoDTO destino)
        {
            foreach (var propriedade in typeof(ContaDeAdiantamentoDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
