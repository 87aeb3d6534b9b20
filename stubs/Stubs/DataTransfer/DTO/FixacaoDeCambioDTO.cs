// Stand-in for the ERP's DTO of an exchange-rate fixing: the foreign-currency documents fixed.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FixacaoDeCambioDTO
    {
        public List<DocumentoEmMoedaEstrangeiraDTO> Documentos { get; set; } = new List<DocumentoEmMoedaEstrangeiraDTO>();
    }
}
