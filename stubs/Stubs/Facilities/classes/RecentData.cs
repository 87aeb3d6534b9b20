// Stand-in for the client's memory of the last records edited in the session (the next edit
// starts from them).
using DataTransfer.DTO;
using Domain.entity;

namespace Facilities.classes
{
    public static class RecentData
    {
        public static ContaAPagar ContaAPagar { get; set; }
        public static CompensacaoDeContasAPagarDTO CompensacaoDeContasAPagar { get; set; }
        public static DataTransfer.DTO.MovimentacaoFinanceiraDTO MovimentacaoFinanceira { get; set; }
    }
}
