// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>The financing contracts by company and lender.</summary>
    public class ArvoreDeContratosDeFinanciamentoDTO
    {
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();

        public class EmpresaDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public List<FornecedorDTO> Fornecedores { get; set; } = new List<FornecedorDTO>();
        }

        public class FornecedorDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public List<ContratoDTO> Contratos { get; set; } = new List<ContratoDTO>();
        }

        public class ContratoDTO
        {
            public int Id { get; set; }
            public int AnoDeContratacao { get; set; }
            public string Numero { get; set; }
        }
    }
}
