// Stand-in for the ERP's proxy of a supplier's open forecast (previsão de conta a pagar).
using System;

namespace DataTransfer.Proxy
{
    public class PrevisaoDeContaAPagarProxy
    {
        public int Id { get; set; }
        public DateTime DataVencimento { get; set; }
        public string NumeroDocumento { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public decimal Valor { get; set; }
        public override string ToString() => $"{DataVencimento:dd/MM/yyyy} {NumeroDocumento} {Valor:#,##0.00}";
    }
}
