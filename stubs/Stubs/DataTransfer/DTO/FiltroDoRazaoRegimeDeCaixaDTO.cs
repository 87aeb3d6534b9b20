// Stand-in for the ERP's filter of the cash-basis ledger of one accounting account.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoRazaoRegimeDeCaixaDTO
    {
        public int IdContaContabil { get; set; }
        public string ContaDoDRE { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public List<int> IdsUnidadesMae { get; set; }
        public bool ConsiderarDataInicial { get; set; }
        public bool ConsiderarDataFinal { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool IncluirLancamentosSemUnidadeDefinida { get; set; }
    }
}
