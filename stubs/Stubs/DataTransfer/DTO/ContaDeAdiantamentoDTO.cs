// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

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
        public string NomeFantasiaDoFornecedor { get; set; }
        public string CnpjDoFornecedor { get; set; }
        public string CpfDoFornecedor { get; set; }
        public int IdContaContabil { get; set; }
        public string Classificacao { get; set; }
        public string NomeDaContaContabil { get; set; }

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(ContaDeAdiantamentoDTO origem, ContaDeAdiantamentoDTO destino)
        {
            foreach (var propriedade in typeof(ContaDeAdiantamentoDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
