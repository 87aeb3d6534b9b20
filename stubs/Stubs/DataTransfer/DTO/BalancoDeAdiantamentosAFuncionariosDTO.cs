// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>Each employee's advance balance over a period: opening balance, debits, credits.</summary>
    public class BalancoDeAdiantamentosAFuncionariosDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdFuncionario { get; set; }
            public string NomeDoFuncionario { get; set; }
            public string CpfDoFuncionario { get; set; }
            public decimal SaldoInicial { get; set; }
            public decimal Debitos { get; set; }
            public decimal Creditos { get; set; }
        }
    }
}
