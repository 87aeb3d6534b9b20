// Stand-in for the ERP's DTO ContaDeEmailDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ContaDeEmailDTO
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string Endereco { get; set; }
        public string Nome { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string ServidorSMTP { get; set; }
        public int Porta { get; set; }
        public bool IsSslHabilitado { get; set; }
        public string EmailParaResposta { get; set; }
        public string Token { get; set; }
        public override string ToString() => Descricao;
    }
}
