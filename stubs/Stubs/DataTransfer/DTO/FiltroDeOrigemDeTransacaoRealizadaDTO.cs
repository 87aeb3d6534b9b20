// Stand-in for the ERP's filter of the operations log by origin and record ids.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDeOrigemDeTransacaoRealizadaDTO
    {
        public string Origem { get; set; }
        public List<int> Ids { get; set; } = new List<int>();

        public FiltroDeOrigemDeTransacaoRealizadaDTO() { }

        public FiltroDeOrigemDeTransacaoRealizadaDTO(string origem, List<int> ids)
        {
            Origem = origem;
            Ids = ids;
        }
    }
}
