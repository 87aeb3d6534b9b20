// Stand-in for the ERP's DTO of a payable's origin (the purchase, service … that created it).
using System;

namespace DataTransfer.DTO
{
    public class OrigemDeContaAPagarDTO
    {
        public int Id { get; set; }
        public int IdContaAPagar { get; set; }
        public string NumeroDocumento { get; set; }
        public DateTime? DataEntrada { get; set; }
        public string Descricao { get; set; }
        public int? NumeroDaOS { get; set; }
        public string PlacaOuIdentificacao { get; set; }
        public int? IdCliente { get; set; }
        public string NomeDoDepartamentoUnidadeECentroDeCustos { get; set; }
        public decimal ValorDaOrigem { get; set; }
    }
}
