// Stand-in for the ERP's DTO DocumentoEmMoedaEstrangeiraDTO: a document in a foreign currency,
// with its value converted at the initial and the final exchange rates.
using System;
using System.ComponentModel;
using Constants.VO;

namespace DataTransfer.DTO
{
    public class DocumentoEmMoedaEstrangeiraDTO : INotifyPropertyChanged
    {
        private decimal valorPrincipal;
        private decimal valorDosJuros;
        private decimal taxaDeCambioInicial;
        private decimal taxaDeCambioFinal;

        public event PropertyChangedEventHandler PropertyChanged;

        private void avisa(string nome) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nome));

        public int Id { get; set; }
        public string TipoDeDocumento { get; set; }
        public int IdDocumento { get; set; }
        public int IdMoeda { get; set; }
        public SituacaoDeCambioVO SituacaoDoCambio { get; set; }
        public string NomeDaSituacaoDoCambio => SituacaoDoCambio?.Nome;
        public DateTime DataDoCambioInicial { get; set; }
        public DateTime DataDoCambioFinal { get; set; }
        public decimal TaxaDeCambioInicial { get => taxaDeCambioInicial; set { taxaDeCambioInicial = value; avisa(nameof(TaxaDeCambioInicial)); } }
        public decimal TaxaDeCambioFinal { get => taxaDeCambioFinal; set { taxaDeCambioFinal = value; avisa(nameof(TaxaDeCambioFinal)); } }
        public decimal ValorPrincipal { get => valorPrincipal; set { valorPrincipal = value; avisa(nameof(ValorPrincipal)); } }
        public decimal ValorDosJuros { get => valorDosJuros; set { valorDosJuros = value; avisa(nameof(ValorDosJuros)); } }
        public decimal ValorTotal { get; private set; }
        public decimal ValorPrincipalAoCambioInicial { get; private set; }
        public decimal ValorPrincipalAoCambioFinal { get; private set; }
        public decimal ValorDosJurosAoCambioInicial { get; private set; }
        public decimal ValorDosJurosAoCambioFinal { get; private set; }
        public decimal ValorTotalAoCambioInicial { get; private set; }
        public decimal ValorTotalAoCambioFinal { get; private set; }
        public decimal ValorDaVariacaoCambialDoPrincipal { get; private set; }
        public decimal ValorDaVariacaoCambialDosJuros { get; private set; }
        public decimal ValorDaVariacaoCambialTotal { get; private set; }

        /// <summary>Converts the values at both rates; the exchange variation is the difference. Tells of the change.</summary>
        public void Calcula()
        {
            ValorTotal = ValorPrincipal + ValorDosJuros;
            ValorPrincipalAoCambioInicial = Math.Round(ValorPrincipal * TaxaDeCambioInicial, 2);
            ValorPrincipalAoCambioFinal = Math.Round(ValorPrincipal * TaxaDeCambioFinal, 2);
            ValorDosJurosAoCambioInicial = Math.Round(ValorDosJuros * TaxaDeCambioInicial, 2);
            ValorDosJurosAoCambioFinal = Math.Round(ValorDosJuros * TaxaDeCambioFinal, 2);
            ValorTotalAoCambioInicial = ValorPrincipalAoCambioInicial + ValorDosJurosAoCambioInicial;
            ValorTotalAoCambioFinal = ValorPrincipalAoCambioFinal + ValorDosJurosAoCambioFinal;
            ValorDaVariacaoCambialDoPrincipal = ValorPrincipalAoCambioFinal - ValorPrincipalAoCambioInicial;
            ValorDaVariacaoCambialDosJuros = ValorDosJurosAoCambioFinal - ValorDosJurosAoCambioInicial;
            ValorDaVariacaoCambialTotal = ValorDaVariacaoCambialDoPrincipal + ValorDaVariacaoCambialDosJuros;
            avisa(nameof(ValorTotalAoCambioInicial));
        }

        public DocumentoEmMoedaEstrangeiraDTO Clona()
        {
            var copia = (DocumentoEmMoedaEstrangeiraDTO)MemberwiseClone();
            copia.PropertyChanged = null;
            return copia;
        }

        /// <summary>Copies the editable values of one document into the other and recomputes it.</summary>
        public static void Copia(DocumentoEmMoedaEstrangeiraDTO origem, DocumentoEmMoedaEstrangeiraDTO destino)
        {
            destino.SituacaoDoCambio = origem.SituacaoDoCambio;
            destino.DataDoCambioInicial = origem.DataDoCambioInicial;
            destino.DataDoCambioFinal = origem.DataDoCambioFinal;
            destino.TaxaDeCambioInicial = origem.TaxaDeCambioInicial;
            destino.TaxaDeCambioFinal = origem.TaxaDeCambioFinal;
            destino.ValorPrincipal = origem.ValorPrincipal;
            destino.ValorDosJuros = origem.ValorDosJuros;
            destino.Calcula();
        }
    }
}
