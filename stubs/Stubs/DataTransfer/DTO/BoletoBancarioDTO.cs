// Stand-in for the ERP's DTO BoletoBancarioDTO: a bank slip of a receivable.
using System;

namespace DataTransfer.DTO
{
    public class BoletoBancarioDTO
    {
        public int Id { get; set; }
        public int IdContaAReceber { get; set; }
        public int IdContaCorrente { get; set; }
        public int IdEmpresa { get; set; }
        public int? IdFatura { get; set; }
        public string NossoNumero { get; set; }
        public string NossoNumeroCompleto { get; set; }
        public string NomeDoSacado { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroParcela { get; set; }
        public DateTime DataDeEmissao { get; set; }
        public DateTime DataDeVencimento { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorFinal { get; set; }
        public string Situacao { get; set; }
        /// <summary>The bank's registration status of the slip (empty when not registered).</summary>
        public string SituacaoDeRegistro { get; set; }
    }
}
