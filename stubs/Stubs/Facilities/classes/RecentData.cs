// Stand-in for the framework's record of what the user last saved in this run (a payable, a
// compensation, a movement, a receipt, a receivable), from which forms propose their defaults.
using DataTransfer.DTO;
using Domain.dto;
using Domain.entity;

namespace Facilities.classes
{
    public static class RecentData
    {
        public static ContaAPagar ContaAPagar { get; set; }
        public static CompensacaoDeContasAPagarDTO CompensacaoDeContasAPagar { get; set; }
        public static DataTransfer.DTO.MovimentacaoFinanceiraDTO MovimentacaoFinanceira { get; set; }
        public static RecebimentoDeTitulosDTO RecebimentoDeTitulos { get; set; }
        public static ContaAReceber ContaAReceber { get; set; }
    }
}
