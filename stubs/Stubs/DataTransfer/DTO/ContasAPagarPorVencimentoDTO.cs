// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Contas a pagar by due date: for each due date a group header (IsGroupSummary, with the
    /// date's total) followed by its bills, and a closing total (IsSummary).
    /// </summary>
    public class ContasAPagarPorVencimentoDTO
    {
        public BindingList<Item> Details { get; set; } = new BindingList<Item>();

        public class Item
        {
            public int? Id { get; set; }
            public string Caption { get; set; }
            public string Tipo { get; set; }
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public DateTime? DataEmissao { get; set; }
            public DateTime? DataVencimento { get; set; }
            public string FormaDeCobranca { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public string Observacoes { get; set; }
            public decimal Valor { get; set; }
            public bool IsGroupSummary { get; set; }
            public bool IsSummary { get; set; }
            public bool IsCollapsed { get; set; }
        }
    }
}
