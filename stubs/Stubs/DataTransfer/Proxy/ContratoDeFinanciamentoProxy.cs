// Stand-in for the ERP's financing contract proxy: the header that the lists show.
using System;

namespace DataTransfer.Proxy
{
    public class ContratoDeFinanciamentoProxy
    {
        public int Id { get; set; }
        public string NumeroDoContrato { get; set; }
        public DateTime DataDaContratacao { get; set; }
        public int IdEmpresa { get; set; }
        public int IdFornecedor { get; set; }
        public int IdMoeda { get; set; }
        public override string ToString() => NumeroDoContrato;
    }
}
