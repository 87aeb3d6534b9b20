// Stand-in for the ERP's DTO NotaFiscalDeServicosDTO: a service invoice of a billing.
using System;

namespace DataTransfer.DTO
{
    public class NotaFiscalDeServicosDTO
    {
        public int Id { get; set; }
        public int? IdFatura { get; set; }
        public string NumeroDaNota { get; set; }
        public string CodigoDeVerificacao { get; set; }
        public string ChaveDeAcesso { get; set; }
        public string CnpjDaEmpresa { get; set; }
        public string LinkNFSe { get; set; }
        public DateTime DataDeEmissao { get; set; }
    }
}
