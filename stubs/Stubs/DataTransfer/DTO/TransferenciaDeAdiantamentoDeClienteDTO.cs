// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class TransferenciaDeAdiantamentoDeClienteDTO
    {
        public DateTime DataReferencia { get; set; }
        public int IdClienteDeOrigem { get; set; }
        public int IdClienteDeDestino { get; set; }
        public int IdEmpresaDeOrigem { get; set; }
        public int IdEmpresaDeDestino { get; set; }
        public decimal Valor { get; set; }
    }
}
