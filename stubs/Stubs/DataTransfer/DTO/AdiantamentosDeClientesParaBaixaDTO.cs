// Stand-in for the ERP's DTO AdiantamentosDeClientesParaBaixaDTO: the balances of customers'
// advances that can settle receivables.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AdiantamentosDeClientesParaBaixaDTO
    {
        public int IdEmpresa { get; set; }
        public int IdCliente { get; set; }
        public List<SaldoDTO> Saldos { get; set; } = new List<SaldoDTO>();

        public class SaldoDTO
        {
            public ParteDTO Empresa { get; set; }
            public ParteDTO Cliente { get; set; }
            public decimal Valor { get; set; }
        }

        public class ParteDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string NomeFantasia { get; set; }
            public string CnpjCpf { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public string NomeDoMunicipio { get; set; }
            public string SiglaDoEstado { get; set; }
        }
    }
}
