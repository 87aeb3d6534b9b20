// Stand-in for the ERP's cash flow statement of a period: the opening balance of the bank accounts,
// the receipts and payments by accounting account, and the closing balance, as rows.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class DemonstracaoDeFluxoDeCaixaDTO
    {
        public List<Grupo> Grupos { get; set; } = new List<Grupo>();

        public class Grupo
        {
            public string Descricao { get; set; }
            /// <summary>0 for the statement's totals and groups, 1 for an account inside a group.</summary>
            public int Nivel { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
