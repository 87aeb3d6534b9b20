// Stand-in for the ERP's DTO FixacaoDeCambioDTO: the exchange rate fixed for several
// foreign-currency documents of one kind.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FixacaoDeCambioDTO
    {
        public string TipoDeDocumento { get; set; }
        public List<DocumentoEmMoedaEstrangeiraDTO> Documentos { get; set; } = new List<DocumentoEmMoedaEstrangeiraDTO>();
    }
}
