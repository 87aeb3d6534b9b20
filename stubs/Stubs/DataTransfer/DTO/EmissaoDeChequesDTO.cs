// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class EmissaoDeChequesDTO
    {
        public int IdContaCorrente { get; set; }
        public DateTime Data { get; set; }
        public List<ChequeAEmitirDTO> ChequesAEmitir { get; set; } = new List<ChequeAEmitirDTO>();
        public int NumeroDoPrimeiroChequeDisponivel { get; set; }
        public int NumeroDoUltimoChequeDisponivel { get; set; }
    }
}
