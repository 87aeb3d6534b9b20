// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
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
            public PessoaDTO Empresa { get; set; }
            public PessoaDTO Cliente { get; set; }
            public decimal Valor { get; set; }
        }

        public class PessoaDTO
        {
            public int Id { get; set; }
            public string NomeFantasia { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public string NomeDoMunicipio { get; set; }
            public string SiglaDoEstado { get; set; }
        }
    }
}
