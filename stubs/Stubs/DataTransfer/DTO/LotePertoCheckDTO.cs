// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class LotePertoCheckDTO
    {
        public List<ChequeAEmitirDTO> Cheques { get; set; }
        public string Localidade { get; set; }
        public string NomeDaPortaSerial { get; set; }
        public string TaxaDeTransmissaoNaPortaSerial { get; set; }
        public string CodigoDoBanco { get; set; }
    }
}
