// Stand-in for the ERP's DTO of a due-date change of payables.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class AlteracaoDeVencimentoDeContasAPagarDTO
    {
        public DateTime DataDeVencimento { get; set; }
        public List<int> IdsContasAPagar { get; set; } = new List<int>();
    }
}
