/*
 * Shows one supplier advance account as a dated ledger and opens the editors for its entries.
 * Carrega fetches the account and both kinds of entry from the Financeiro2 service, merges them in
 * the lancamentos list ordered by date, and writes one grid row per entry with the running
 * balance. The grid rows and the list are kept in the same order, which is how selecionado turns
 * the current row back into its entry. Edita opens the matching modal editor, and after a saved
 * edit Carrega runs again so the ledger and balance are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan.generico;
using PelvoVo.Interfaces;

namespace PelvoVo.Views
{
    /// <summary>
    /// The entries of one supplier advance account (advances and settlements, with the running
    /// balance): a new advance, a settlement (baixa), and the edit or consultation of an entry.
    /// </summary>
    public class AdiantamentosAFornecedorView : GenericFormModal, IAdiantamentosAFornecedorView
    {
        private readonly int idConta;
        private ContaDeAdiantamentoDTO conta;
        /// <summary>
        /// Holds advances and settlements together as object, in the same order as the grid rows.
        /// selecionado reads it by row index, so it should only change inside Carrega, together
        /// with the rows.
        /// </summary>
        private readonly List<object> lancamentos = new List<object>();
        private readonly ToolStrip toolBar = new ToolStrip { Name = "toolBar" };
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false };

        /// <summary>
        /// Builds the grid and toolbar and loads the entries at once, so the form opens already
        /// filled.
        /// </summary>
        public AdiantamentosAFornecedorView(int idConta)
        {
            this.idConta = idConta;
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add("Data", "Data");
            grid.Columns.Add("Tipo", "Tipo");
            grid.Columns.Add("Historico", "Histórico");
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Valor", HeaderText = "Valor", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Saldo", HeaderText = "Saldo", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns["Historico"].Width = 380;
            // Novo adiantamento is enabled only when at least one of the three PodeAcessar checks
            // passes, while the other buttons are always enabled. A new entry starts empty except
            // for the account id.
            botao("btIncluir", "Novo adiantamento", Login.PodeAcessar(94) || Login.PodeAcessar(95) || Login.PodeAcessar(96), () => Edita(new AdiantamentoAFornecedorDTO { IdContaDeAdiantamento = idConta }, false));
            botao("btBaixar", "Baixa", true, () => Edita(new BaixaDeAdiantamentoAFornecedorDTO { IdContaDeAdiantamento = idConta }, false));
            botao("btAlterar", "Alterar", true, () => Edita(selecionado(), false));
            botao("btConsultar", "Consultar", true, () => Edita(selecionado(), true));
            // The toolbar is added after the grid, so it docks to the top first and the grid fills
            // the remaining space.
            Controls.Add(grid);
            Controls.Add(toolBar);
            // A double click on a header has RowIndex -1 and is ignored. On a row it opens the
            // entry for consultation only.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Edita(selecionado(), true); };
            Carrega();
        }

        /// <summary>Reads the account and its entries again and fills the grid by date, with the running balance.</summary>
        public void Carrega()
        {
            try
            {
                showWaitCursor();
                conta = WebserviceClients.Services.Financeiro2.ConsultaContaDeAdiantamento(Login.SessionId, idConta);
                Text = "Adiantamentos - " + conta?.NomeFantasiaDoFornecedor;
                lancamentos.Clear();
                lancamentos.AddRange(WebserviceClients.Services.Financeiro2.ListaAdiantamentosDaConta(Login.SessionId, idConta));
                lancamentos.AddRange(WebserviceClients.Services.Financeiro2.ListaBaixasDaConta(Login.SessionId, idConta));
                // Orders entries by date whatever their kind, so advances and settlements
                // interleave in the order they happened.
                lancamentos.Sort((a, b) => data(a).CompareTo(data(b)));
                grid.Rows.Clear();
                // The balance starts at zero and accumulates in list order. An advance of 100
                // followed by a settlement of 30 gives rows with balances 100 and 70.
                var saldo = 0m;
                foreach (var lancamento in lancamentos)
                {
                    var adiantamento = lancamento as AdiantamentoAFornecedorDTO;
                    var baixa = lancamento as BaixaDeAdiantamentoAFornecedorDTO;
                    // Advances add their value and settlements enter negated, so the Valor column
                    // shows settlements as negative amounts.
                    var valor = adiantamento?.Valor ?? -baixa.Valor;
                    saldo += valor;
                    grid.Rows.Add(data(lancamento).ToString("dd/MM/yyyy"), adiantamento != null ? "Adiantamento" : "Baixa", adiantamento?.Historico ?? baixa.Historico, valor, saldo);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the service calls or the fill is shown to the user instead of
                // propagating, and the grid may be left partly filled.
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        public bool EditaAdiantamento(AdiantamentoAFornecedorDTO adiantamento, ContaDeAdiantamentoDTO conta, bool isModoConsulta)
        {
            using (var view = new AdiantamentoAFornecedorView(adiantamento, conta, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaBaixaDeAdiantamento(BaixaDeAdiantamentoAFornecedorDTO baixa, bool isModoConsulta)
        {
            using (var view = new BaixaDeAdiantamentoAFornecedorView(baixa, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>Opens the entry (an advance or a settlement) and reloads the entries when it was saved.</summary>
        private void Edita(object lancamento, bool isModoConsulta)
        {
            // Picks the editor by the runtime type of the entry. With no entry selected (null),
            // neither test matches, nothing opens and salvo is false.
            var salvo = lancamento is AdiantamentoAFornecedorDTO adiantamento ? EditaAdiantamento(adiantamento, conta, isModoConsulta)
                : lancamento is BaixaDeAdiantamentoAFornecedorDTO baixa && EditaBaixaDeAdiantamento(baixa, isModoConsulta);
            // Consultation never reloads, and a cancelled edit leaves the grid as it is.
            if (salvo && !isModoConsulta)
                Carrega();
        }

        /// <summary>
        /// Returns null when no row is current, and otherwise the entry at the same index in
        /// lancamentos.
        /// </summary>
        private object selecionado() => grid.CurrentRow == null ? null : lancamentos[grid.CurrentRow.Index];

        /// <summary>
        /// Advances give their own Data, and anything else is cast to a settlement.
        /// </summary>
        private static DateTime data(object lancamento) =>
            (lancamento as AdiantamentoAFornecedorDTO)?.Data ?? ((BaixaDeAdiantamentoAFornecedorDTO)lancamento).Data;

        private void botao(string nome, string texto, bool habilitado, Action acao)
        {
            var item = new ToolStripButton(texto) { Name = nome, Enabled = habilitado };
            item.Click += (s, e) => acao();
            toolBar.Items.Add(item);
        }
    }
}
