/*
 * A modal dialog that lists the customer advance balances from
 * SelecaoDeAdiantamentoDeClienteParaBaixaViewModel in a read-only grid. The OK button and a cell
 * double click both pass the current row's index to the view model's AplicaSelecao. The caller
 * reads the outcome through SaldoSelecionado. Cancelar and Esc close the dialog with Cancel, while
 * OK sets no DialogResult in this form.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Selection of a customer advance balance for a compensation: the balances in a grid; a double
    /// click or OK picks the current row.
    /// </summary>
    public class SelecaoDeAdiantamentoDeClienteParaBaixaView : GenericFormModal, IView
    {
        private readonly SelecaoDeAdiantamentoDeClienteParaBaixaViewModel viewModel;
        /// <summary>
        /// Only the five columns added in the constructor appear, because AutoGenerateColumns is
        /// off. MultiSelect is off, so the grid has one current row.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, RowHeadersVisible = false };

        public SelecaoDeAdiantamentoDeClienteParaBaixaView(AdiantamentosDeClientesParaBaixaDTO adiantamentos)
        {
            Text = "Seleção de adiantamento";
            Width = 800;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDaEmpresa", HeaderText = "Empresa", Width = 150 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDoCliente", HeaderText = "Cliente", Width = 200 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CnpjCpfDoCliente", HeaderText = "CNPJ/CPF", Width = 130 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MunicipioDoCliente", HeaderText = "Município", Width = 150 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Saldo", Width = 110, DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            var btOk = new Button { Text = "OK", Dock = DockStyle.Right };
            var btCancelar = new Button { Text = "Cancelar", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            // OK is added before Cancelar in the Right-docked panel. Cancelar docks first at the
            // far right, and OK sits to its left.
            botoes.Controls.Add(btOk);
            botoes.Controls.Add(btCancelar);
            Controls.Add(grid);
            Controls.Add(botoes);
            CancelButton = btCancelar;
            // The view model is built once the layout exists, with this form passed as its view.
            viewModel = new SelecaoDeAdiantamentoDeClienteParaBaixaViewModel(this, adiantamentos);
            grid.DataSource = viewModel.Saldos;
            btOk.Click += (s, e) => aplica();
            // A header double click also reaches aplica and acts on the current row.
            grid.CellDoubleClick += (s, e) => aplica();
        }

        /// <summary>
        /// The balance the view model last recorded, read by the caller once the dialog is closed.
        /// </summary>
        public AdiantamentosDeClientesParaBaixaDTO.SaldoDTO SaldoSelecionado => viewModel.SaldoSelecionado;

        private void aplica()
        {
            // Nothing happens when the grid has no current row. The index is the row's position in
            // the bound Saldos list.
            if (grid.CurrentRow != null)
                viewModel.AplicaSelecao(grid.CurrentRow.Index);
        }
    }
}
