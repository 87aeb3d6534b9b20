// Stand-in for the ERP's DTO of a supplier's advances available for settling payables: the
// advance account and the balances (Saldos) by account.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AdiantamentosAFornecedoresParaBaixaDTO
    {
        public int IdEmpresa { get; set; }
        public int IdFornecedor { get; set; }
        public int IdContaDeAdiantamento { get; set; }
        public int? IdContaContabil { get; set; }
        public List<SaldoDTO> Saldos { get; set; } = new List<SaldoDTO>();

        public class SaldoDTO
        {
            public int IdContaDeAdiantamento { get; set; }
            public decimal Valor { get; set; }
            public Pessoa Empresa { get; set; }
            public Pessoa Fornecedor { get; set; }
        }

        public class Pessoa
        {
            public int Id { get; set; }
            public string NomeFantasia { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public string NomeDoMunicipio { get; set; }
            public string SiglaDoEstado { get; set; }
            public string CnpjCpf => string.IsNullOrEmpty(Cnpj) ? Cpf : Cnpj;
        }
    }
}
