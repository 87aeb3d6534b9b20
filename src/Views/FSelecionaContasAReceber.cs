/*
 * Builds a multi-select, read-only grid over the given receivables through FormularioSimples. On
 * OK it copies the highlighted rows into ContasSelecionadas and closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using GRBase.generico;

namespace PelvoVo.Views
{
    /// <summary>
    /// Lists the given receivables; the rows highlighted when OK is pressed are given back in
    /// ContasSelecionadas (several may be chosen).
    /// </summary>
    public class FSelecionaContasAReceber : GenericFormModal
    {
        private readonly DataGridView grid = new DataGridView { Name = "grid", ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public List<ContaAReceber> ContasSelecionadas { get; } = new List<ContaAReceber>();

        public FSelecionaContasAReceber(List<ContaAReceber> contasAReceber)
        {
            var f = new FormularioSimples(this, "Seleção de contas a receber", 760, 420);
            void coluna(string titulo, string propriedade, string formato = null) =>
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = titulo, DataPropertyName = propriedade, DefaultCellStyle = { Format = formato } });
            coluna("Vencimento", nameof(ContaAReceber.DataVencimento), "dd/MM/yyyy");
            coluna("Cliente", nameof(ContaAReceber.NomeDoCliente));
            coluna("Documento", nameof(ContaAReceber.NumeroDocumento));
            coluna("Parcela", nameof(ContaAReceber.NumeroParcela));
            coluna("Saldo a receber", nameof(ContaAReceber.SaldoAReceber), "#,##0.00");
            f.Campo("Contas em aberto:", grid);
            grid.DataSource = contasAReceber;
            f.Botao("Cancelar", () => DialogResult = DialogResult.Cancel);
            AcceptButton = f.Botao("OK", () =>
            {
                ContasSelecionadas.Clear();
                // SelectedRows need not be in grid order, so rows are sorted by Index:
                // highlighting rows 3 then 1 yields the accounts of rows 1 and 3, in that order.
                // Each bound item is a ContaAReceber because the grid's source is that list.
                ContasSelecionadas.AddRange(grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (ContaAReceber)r.DataBoundItem));
                // With no row highlighted, the dialog stays open and ContasSelecionadas is left
                // empty.
                if (ContasSelecionadas.Count > 0)
                    DialogResult = DialogResult.OK;
            });
        }
    }
}
