// Stand-in for the ERP's DTO of a document in a foreign currency: amounts in that currency,
// the initial and final exchange rates and the amounts and exchange variation they give.
using System;
using System.ComponentModel;

namespace DataTransfer.DTO
{
    public class DocumentoEmMoedaEstrangeiraDTO : INotifyPropertyChanged
    {
        private decimal valorPrincipal;
        private decimal valorDosJuros;
        private decimal taxaDeCambioInicial;
        private decimal taxaDeCambioFinal;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id { get; set; }
        public int IdDocumento { get; set; }
        public string TipoDeDocumento { get; set; }
        public int IdMoeda { get; set; }
        public string SituacaoDoCambio { get; set; }
        public DateTime DataDoCambioInicial { get; set; }
        public DateTime? DataDoCambioFinal { get; set; }

        public decimal ValorPrincipal { get => valorPrincipal; set { valorPrincipal = value; avisa(nameof(ValorPrincipal)); } }
        public decimal ValorDosJuros { get => valorDosJuros; set { valorDosJuros = value; avisa(nameof(ValorDosJuros)); } }
        public decimal TaxaDeCambioInicial { get => taxaDeCambioInicial; set { taxaDeCambioInicial = value; avisa(nameof(TaxaDeCambioInicial)); } }
        public decimal TaxaDeCambioFinal { get => taxaDeCambioFinal; set { taxaDeCambioFinal = value; avisa(nameof(TaxaDeCambioFinal)); } }

        public decimal ValorTotal => ValorPrincipal + ValorDosJuros;
        public decimal ValorPrincipalAoCambioInicial { get; set; }
        public decimal ValorDosJurosAoCambioInicial { get; set; }
        public decimal ValorTotalAoCambioInicial => ValorPrincipalAoCambioInicial + ValorDosJurosAoCambioInicial;
        public decimal ValorPrincipalAoCambioFinal { get; set; }
        public decimal ValorDosJurosAoCambioFinal { get; set; }
        public decimal ValorTotalAoCambioFinal => ValorPrincipalAoCambioFinal + ValorDosJurosAoCambioFinal;
        public decimal ValorDaVariacaoCambialDoPrincipal => ValorPrincipalAoCambioFinal - ValorPrincipalAoCambioInicial;
        public decimal ValorDaVariacaoCambialDosJuros => ValorDosJurosAoCambioFinal - ValorDosJurosAoCambioInicial;
        public decimal ValorDaVariacaoCambialTotal => ValorDaVariacaoCambialDoPrincipal + ValorDaVariacaoCambialDosJuros;

        /// <summary>Recomputes the local amounts at the initial and final rates (2 decimals).</summary>
        public void Calcula()
        {
            ValorPrincipalAoCambioInicial = Math.Round(ValorPrincipal * TaxaDeCambioInicial, 2);
            ValorDosJurosAoCambioInicial = Math.Round(ValorDosJuros * TaxaDeCambioInicial, 2);
            ValorPrincipalAoCambioFinal = Math.Round(ValorPrincipal * TaxaDeCambioFinal, 2);
            ValorDosJurosAoCambioFinal = Math.Round(ValorDosJuros * TaxaDeCambioFinal, 2);
            avisa(nameof(ValorTotal));
        }

        public DocumentoEmMoedaEstrangeiraDTO Clona() => (DocumentoEmMoedaEstrangeiraDTO)MemberwiseClone();

        public static void Copia(DocumentoEmMoedaEstrangeiraDTO origem, DocumentoEmMoedaEstrangeiraDTO destino)
        {
            foreach (var p in typeof(DocumentoEmMoedaEstrangeiraDTO).GetProperties())
                if (p.CanWrite) p.SetValue(destino, p.GetValue(origem));
            destino.Calcula();
        }

        private void avisa(string nome) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nome));
    }
}
