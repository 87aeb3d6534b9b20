// Stand-in for the ERP's DTO ParcelaDTO: one instalment of a receivable being split. Vencimento
// is the due date as the grid edits it (dd/MM/yyyy).
using System;
using System.ComponentModel;
using System.Globalization;

namespace DataTransfer.DTO
{
    public class ParcelaDTO : INotifyPropertyChanged
    {
        private DateTime dataVencimento;

        public event PropertyChangedEventHandler PropertyChanged;

        public int NumeroParcela { get; set; }

        public DateTime DataVencimento
        {
            get => dataVencimento;
            set { dataVencimento = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Vencimento))); }
        }

        public string Vencimento
        {
            get => DataVencimento == DateTime.MinValue ? string.Empty : DataVencimento.ToString("dd/MM/yyyy");
            set => DataVencimento = DateTime.TryParse(value, CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out var data) ? data : DateTime.MinValue;
        }

        public decimal ValorPrincipal { get; set; }
        public decimal Valor { get; set; }
    }
}
