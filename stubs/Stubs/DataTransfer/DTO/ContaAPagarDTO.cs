// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContaAPagarDTO
    {
        public string Copia { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataFluxoDeCaixa { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Empresa { get; set; }
        public string Fornecedor { get; set; }
        public int Id { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroParcela { get; set; }
        public string Observacoes { get; set; }
        public decimal Valor { get; set; }
    }
}
