// Stand-in for the ERP's DTO ParcelaDTO: one instalment of a payable or receivable being split.
// Vencimento is the due date as the grid edits it (dd/MM/yyyy).
using System;
using System.ComponentModel;

namespace DataTransfer.DTO
{
    public class ParcelaDTO : INotifyPropertyChanged
    {
        private DateTime dataVencimento;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id { get; set; }
        public int NumeroParcela { get; set; }

        public DateTime DataVencimento
        {
            get => dataVencimento;
            set { dataVencimento = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Vencimento))); }
        }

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
