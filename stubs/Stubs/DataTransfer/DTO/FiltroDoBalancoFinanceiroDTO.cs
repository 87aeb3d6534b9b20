// Stand-in for the ERP's filter of the financial balance: period, companies and bank accounts.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoBalancoFinanceiroDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public List<int> IdsContasCorrentes { get; set; }
    }
}
