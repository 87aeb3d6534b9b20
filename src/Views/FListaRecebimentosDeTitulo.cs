/*
 * Shows the receipts of one receivable in a read-only grid, fetched from Financeiro2 when the form
 * loads and again after each cancellation. Cancelling a receipt calls the server, records the
 * title it returns in TitulosComRecebimentoCancelado and reloads the grid, so the caller can read
 * the titles whose receipts changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using Facilities.classes;
using GRBase.generico;
using WebserviceClients.Services;

namespace PelvoVo.Views
{
    /// <summary>
    /// The receipts of one receivable; a receipt can be cancelled, which takes its amounts off
    /// the title. TitulosComRecebimentoCancelado holds the titles as they stand after.
    /// </summary>
    public class FListaRecebimentosDeTitulo : GenericFormModal
    {
        private readonly ContaAReceber conta;
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public FListaRecebimentosDeTitulo(ContaAReceber conta)
        {
            this.conta = conta;
            Text = $"Recebimentos da conta a receber {conta.Id} - {conta.NomeDoCliente}";
            Width = 760;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            grid.AutoGenerateColumns = false;
            // Each tuple is a property, a header and a format. A null format leaves the cell
            // unformatted, while dd/MM/yyyy and #,##0.00 shape dates and amounts.
            foreach (var (propriedade, titulo, formato) in new[] { ("DataDeRecebimento", "Data", "dd/MM/yyyy"), ("NumeroDoComprovante", "Comprovante", null), ("NumeroDoCheque", "Cheque", null),
                ("ValorPrincipal", "Principal", "#,##0.00"), ("ValorDosDescontos", "Descontos", "#,##0.00"), ("ValorDaMulta", "Multa", "#,##0.00"), ("ValorDosJuros", "Juros", "#,##0.00") })
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propriedade, HeaderText = titulo, DefaultCellStyle = { Format = formato } });
            var barra = new ToolStrip();
            barra.Items.Add(new ToolStripButton("Cancelar recebimento", null, (s, e) => cancelaRecebimento()) { Name = "btCancelarRecebimento" });
            Controls.Add(grid);
            Controls.Add(barra);
            Load += (s, e) => carrega();
        }

        public List<ContaAReceber> TitulosComRecebimentoCancelado { get; } = new List<ContaAReceber>();

        private void carrega() => grid.DataSource = Financeiro2.ListaRecebimentosDeTitulo(Login.SessionId, conta.Id);

        private void cancelaRecebimento()
        {
            try
            {
                // Nothing happens when no row is current or when its bound item is not a
                // RecebimentoDeTitulo.
                if (!(grid.CurrentRow?.DataBoundItem is RecebimentoDeTitulo recebimento)) return;
                if (!Confirma($"Confirma o cancelamento do recebimento de {recebimento.DataDeRecebimento:dd/MM/yyyy}?")) return;
                showWaitCursor();
                var titulo = Financeiro2.CancelaRecebimentoDeTitulo(Login.SessionId, recebimento.Id);
                // Removing by Id before adding keeps one entry per title, the latest one returned.
                // For example, cancelling two receipts of title 42 leaves a single entry for 42,
                // taken from the second call.
                TitulosComRecebimentoCancelado.RemoveAll(t => t.Id == titulo.Id);
                TitulosComRecebimentoCancelado.Add(titulo);
                carrega();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                // The finally block runs on every path, the early returns included, so the cursor
                // is always restored.
                showDefaultCursor();
            }
        }
    }
}
