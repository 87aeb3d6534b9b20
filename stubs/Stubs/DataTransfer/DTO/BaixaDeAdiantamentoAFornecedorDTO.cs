// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class BaixaDeAdiantamentoAFornecedorDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public int IdContaDeAdiantamento { get; set; }
        /// <summary>The payment of a title that this settlement is (a compensation in contas a pagar), if any.</summary>
        public int? IdPagamentoDeTitulo { get; set; }
        public DateTime Data { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public int IdUsuario { get; set; }
        public string NomeDoUsuario { get; set; }
        public DateTime DataEHora { get; set; }
        public ClassificacaoContabilDTO ClassificacaoContabil { get; set; } = new ClassificacaoContabilDTO();
    }
}
