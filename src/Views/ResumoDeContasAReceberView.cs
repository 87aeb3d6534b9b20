/*
 * An MDI child that shows the receivables summary fetched from the Financeiro3 service. There is
 * one row per class of days, with values for forecasts, titles and the total. atualiza reloads the
 * grid when the form loads and when Atualizar is clicked. A double click on a value cell builds a
 * receivables filter for that class and column, and stores it as a preference. It then replaces
 * any open ContasAReceberView in the same MDI parent with a new, maximized one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using Newtonsoft.Json;
using PelvoVo.Interfaces;
using WebserviceClients.Services;

namespace PelvoVo.Views
{
    /// <summary>
    /// The balance to receive by class of days overdue (the classes of FClassesDeContasAReceber),
    /// in forecasts, titles and total. A double click on a value lists those receivables.
    /// </summary>
    public class ResumoDeContasAReceberView : GenericFormChild, IResumoDeContasAReceberView
    {
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public ResumoDeContasAReceberView()
        {
            Text = "Resumo de contas a receber";
            Width = 700;
            Height = 400;
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Classe", DataPropertyName = "Classe", HeaderText = "Classe" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorDasPrevisoes", DataPropertyName = "ValorDasPrevisoes", HeaderText = "Previsões", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorDosTitulos", DataPropertyName = "ValorDosTitulos", HeaderText = "Títulos", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorTotal", DataPropertyName = "ValorTotal", HeaderText = "Total", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            var barra = new ToolStrip();
            barra.Items.Add(new ToolStripButton("Atualizar", null, (s, e) => atualiza()) { Name = "btAtualizar" });
            // The grid is added first and the toolbar second. The later-added toolbar docks at the
            // top before the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(barra);
            grid.CellDoubleClick += (s, e) => lista(e.RowIndex, e.ColumnIndex);
            // Data is loaded on Load, not in the constructor, so the first fetch happens when the
            // form is first shown.
            Load += (s, e) => atualiza();
        }

        private void atualiza()
        {
            try
            {
                // The wait cursor is restored in finally, whether the call succeeds or throws.
                showWaitCursor();
                grid.DataSource = Financeiro3.ResumoDeContasAReceber(Login.SessionId, null).Itens;
            }
            catch (Exception ex)
            {
                // On failure the error is shown, and the grid keeps whatever it showed before.
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>Writes the filter of the cell's class and kind to the list's preference, then opens the list.</summary>
        private void lista(int linha, int coluna)
        {
            // The header row (index -1), the class column (0) and any row not bound to a summary
            // item are ignored.
            if (linha < 0 || coluna <= 0 || !(grid.Rows[linha].DataBoundItem is ResumoDeContasAReceberDTO.Item item)) return;
            // Column 1 (forecasts) keeps only forecasts and column 2 (titles) only titles. Column
            // 3 (total) keeps both and leaves the kinds unfiltered. For example, column 2 gives
            // IsConsiderarPrevisoes false, IsConsiderarTitulos true and IsFiltrarTipos true. Only
            // unsettled items with a balance to receive are included. The due period counts back
            // from today, so a class of 31 to 60 days gives due dates from today minus 60 to today
            // minus 31.
            var filtro = new FiltroContasAReceberDTO
            {
                IsFiltrarSituacoes = true,
                IsConsiderarComSaldoAReceber = true,
                IsConsiderarQuitados = false,
                IsFiltrarTipos = coluna != 3,
                IsConsiderarPrevisoes = coluna != 2,
                IsConsiderarTitulos = coluna != 1,
                IsFiltrarPeriodoDeVencimento = true,
                PeriodoDeVencimento = new PeriodoDTO { ConsiderarDataInicial = true, ConsiderarDataFinal = true, DataInicial = DateTime.Today.AddDays(-item.DiasFinal), DataFinal = DateTime.Today.AddDays(-item.DiasInicial) },
            };
            // The filter is stored as JSON under ContasAReceberFiltro before the list form is
            // created.
            Login.SetPreferencia("ContasAReceberFiltro", JsonConvert.SerializeObject(filtro));
            ListaContasAReceber();
        }

        public void ListaContasAReceber()
        {
            // An already open ContasAReceberView is closed and a new one is opened, rather than
            // the existing one being brought to the front.
            var form = MdiParent.MdiChildren.FirstOrDefault(f => f.GetType() == typeof(ContasAReceberView));
            form?.Close();
            var contasAReceber = new ContasAReceberView { MdiParent = MdiParent };
            contasAReceber.Show();
            // The new form is maximized after Show.
            contasAReceber.WindowState = FormWindowState.Maximized;
        }
    }
}
