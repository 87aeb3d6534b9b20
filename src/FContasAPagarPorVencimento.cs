/*
 * Shows an accounts-payable-by-due-date report from a web service in a grid whose group rows can
 * be expanded and collapsed. The full result is kept in relatorioCompleto, and relatorioVisivel
 * holds the subset bound to the grid. Both lists share the same Item objects, so an IsCollapsed
 * flag set through one is seen through the other. Loading always ends by collapsing everything,
 * leaving only summary rows; the toolbar, the context menu and clicks on a group row then rebuild
 * or splice the visible list. The filter is fetched once on load and reused by reloads, the filter
 * dialog and the PDF export.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using GRBase.selecao;
using PdfUtility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static DataTransfer.DTO.ContasAPagarPorVencimentoDTO;

namespace PelvoVo
{
    public partial class FContasAPagarPorVencimento : GRBase.generico.GenericFormChild
    {
        /// <summary>
        /// Filter sent with every query; it starts as the service default and is handed to the
        /// filter dialog.
        /// </summary>
        private FiltroDeContasAPagarPorVencimentoDTO filtro;
        /// <summary>
        /// Rows currently bound to the grid, in the same order as relatorioCompleto, so a grid row
        /// index is also an index into its Details.
        /// </summary>
        private ContasAPagarPorVencimentoDTO relatorioVisivel;
        /// <summary>
        /// Full query result, replaced only by a successful carregaDados; the expand methods copy
        /// rows from it.
        /// </summary>
        private ContasAPagarPorVencimentoDTO relatorioCompleto;

        public FContasAPagarPorVencimento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reapplies saved column preferences, queries the service with the current filter and
        /// shows the result collapsed. On an exception the message is shown and relatorioCompleto
        /// and the grid keep their previous content; the finally block restores the cursor on both
        /// paths.
        /// </summary>
        private void carregaDados()
        {
            try
            {
                PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);

                showWaitCursor();

                relatorioCompleto = WebserviceClients.Services.Financeiro2.ConsultaContasAPagarPorVencimento(Login.SessionId, filtro);

                showDefaultCursor();

                colapsaTudo();
            }
            catch (Exception erro)
            {
                showMessage(erro);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Rebuilds the visible list from summary and group summary rows only, marks each group as
        /// collapsed and rebinds the grid.
        /// </summary>
        private void colapsaTudo()
        {
            relatorioVisivel = new ContasAPagarPorVencimentoDTO();
            relatorioVisivel.Details = new BindingList<Item>();

            foreach (var detail in relatorioCompleto.Details)
            {
                if(detail.IsSummary)
                    relatorioVisivel.Details.Add(detail);

                if(detail.IsGroupSummary)
                {
                    detail.IsCollapsed = true;
                    relatorioVisivel.Details.Add(detail);
                }
            }

            grid.DataSource = relatorioVisivel.Details;
            grid.Focus();            
        }
        
        /// <summary>
        /// Copies every row of the full report into a new visible list and marks every group as
        /// expanded.
        /// </summary>
        private void expandeTudo()
        {
            relatorioVisivel = new ContasAPagarPorVencimentoDTO();
            relatorioVisivel.Details = new BindingList<Item>();

            foreach (var detail in relatorioCompleto.Details)
            {
                if (detail.IsGroupSummary)
                    detail.IsCollapsed = false;

                relatorioVisivel.Details.Add(detail);
            }

            grid.DataSource = relatorioVisivel.Details;
            grid.Focus();
        }
        
        /// <summary>
        /// Inserts the group's rows right below the group row, matched by due date. For example, a
        /// group at row 2 with three matching rows puts them at rows 3, 4 and 5, in the order of
        /// the full report.
        /// </summary>
        private void expandeItem(Item detail, int rowIndex)
        {
            // Events are suspended so the grid is not refreshed after each insert; ResetBindings
            // below redraws it once.
            relatorioVisivel.Details.RaiseListChangedEvents = false;

            var detalhes = relatorioCompleto.Details.Where(d => d.DataVencimento == detail.DataVencimento && !d.IsGroupSummary).ToList();

            int posicaoPara = rowIndex;

            foreach (var d in detalhes)
            {
                posicaoPara++;
                relatorioVisivel.Details.Insert(posicaoPara, d);
            }

            detail.IsCollapsed = false;

            relatorioVisivel.Details.RaiseListChangedEvents = true;
            relatorioVisivel.Details.ResetBindings();
        }

        /// <summary>
        /// Removes rows under the group row until one with a different due date appears or the list
        /// ends. This relies on a group's rows sitting contiguously right after it, as expandeItem
        /// and expandeTudo place them.
        /// </summary>
        private void colapsaItem(Item detail, int rowIndex)
        {
            relatorioVisivel.Details.RaiseListChangedEvents = false;

            var posicaoDe = rowIndex + 1;

            while (posicaoDe < relatorioVisivel.Details.Count && relatorioVisivel.Details[posicaoDe].DataVencimento == detail.DataVencimento)
                relatorioVisivel.Details.RemoveAt(posicaoDe);

            detail.IsCollapsed = true;

            relatorioVisivel.Details.RaiseListChangedEvents = true;
            relatorioVisivel.Details.ResetBindings();
        }

        private void FContasAPagarPorVencimento_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // carregaDados sends this filter, so the default must be fetched before the first
            // load.
            this.filtro = WebserviceClients.Services.Financeiro2.ConsultaFiltroDefaultContasAPagarPorVencimento(Login.SessionId);

            carregaDados();

            Cursor = Cursors.Default;

            grid.Focus();

        }
        
        private void mnExportarPdf_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // Builds the PDF from the grid and the filter's descriptions, writes it to a file
                // and opens it. A failure is shown in a message box and the cursor is still
                // restored.
                PdfViewer.View(FileWriter.Write(ContasAPagarPorVencimentoPdfBuilder.Build(grid, "Contas a pagar por vencimento", filtro.Descriptions(), Presentation.Infra.Context.Context.NomeDoAplicativo, false)));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        private void mnExportarExcel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text);

            Cursor = Cursors.Default;
        }
        
        private void btFiltrar_Click(object sender, EventArgs e)
        {
            // The dialog receives the same filter object that carregaDados sends, and nothing is
            // reloaded unless it returns OK.
            var fForm = new FFiltroContasAPagarPorVencimento(filtro);

            if (fForm.ShowDialog() != DialogResult.OK)
                return;

            Cursor = Cursors.WaitCursor;

            carregaDados();

            // The query can return no rows, so the first row is selected only when one exists.
            if(grid.Rows.Count > 0)
                grid.Rows[0].Selected = true;

            Cursor = Cursors.Default;
            grid.Refresh();
            grid.Focus();
        }

        private void btExpandir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            expandeTudo();

            Cursor = Cursors.Default;
        }

        private void btColapsar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            colapsaTudo();

            Cursor = Cursors.Default;
        }

        private void mnExpandir_Click(object sender, EventArgs e)
        {
            // Only a group row that is currently collapsed is expanded; mnColapsar_Click mirrors
            // this for expanded groups.
            var detalhe = (Item)grid.CurrentRow.DataBoundItem;

            if (!detalhe.IsGroupSummary)
                return;

            if (!detalhe.IsCollapsed)
                return;

            Cursor = Cursors.WaitCursor;

            expandeItem(detalhe, grid.CurrentRow.Index);

            Cursor = Cursors.Default;
        }

        private void mnColapsar_Click(object sender, EventArgs e)
        {
            var detalhe = (Item)grid.CurrentRow.DataBoundItem;

            if (!detalhe.IsGroupSummary)
                return;

            if (detalhe.IsCollapsed)
                return;

            Cursor = Cursors.WaitCursor;

            colapsaItem(detalhe, grid.CurrentRow.Index);

            Cursor = Cursors.Default;
        }
        
        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var form = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);

            if (form.ShowDialog() != DialogResult.OK)
                return;

            this.grid.Refresh();
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have row index -1 and no bound item, so they are skipped here and in
            // the mouse and click handlers.
            if (e.RowIndex < 0)
                return;

            // Group rows are painted blue and, with the hand cursor set on mouse enter, marked as
            // clickable.
            if (((Item)this.grid.Rows[e.RowIndex].DataBoundItem).IsGroupSummary)
                e.CellStyle.ForeColor = Color.Blue;
        }

        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (((Item)this.grid.Rows[e.RowIndex].DataBoundItem).IsGroupSummary)
                this.Cursor = Cursors.Hand;
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (((Item)this.grid.Rows[e.RowIndex].DataBoundItem).IsGroupSummary)
                this.Cursor = Cursors.Default;
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var detalhe = (Item)this.grid.Rows[e.RowIndex].DataBoundItem;

            if (!detalhe.IsGroupSummary)
                return;

            // A click toggles the group: a collapsed group is expanded and an expanded one is
            // collapsed.
            if (detalhe.IsCollapsed)
            {
                expandeItem(detalhe, e.RowIndex);
            }
            else
            {
                colapsaItem(detalhe, e.RowIndex);
            }
        }
    }
}
