// Stand-in for the ERP's DTO of one instalment of a payable split into instalments.
using System;

namespace DataTransfer.DTO
{
    public class ParcelaDTO
    {
        public int Id { get; set; }
        public int NumeroParcela { get; set; }
        public DateTime DataVencimento { get; set; }

        /// <summary>The due date as dd/MM/yyyy text (what the grid column edits).</summary>
        public string Vencimento
        {
            get => DataVencimento == DateTime.MinValue ? string.Empty : DataVencimento.ToString("dd/MM/yyyy");
            set => DataVencimento = Infra.TypeExtension.Extensions.FormatAndParse(value);
        }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorDosJurosProvisionados { get; set; }
        public decimal Valor { get; set; }
    }
}
