/*
 * Loads a projected cash flow from a web service and shows it in a read-only grid, where the first
 * column holds the bound description and every other column is built for each result. On load,
 * view_Load fetches the filter, inicializaFiltro applies the saved selections and interval, and
 * carregaDados fetches the flow, rebuilds the columns, binds the items and fills the value cells
 * through grid_RowsAdded. Two fields are shared by all handlers: filtro, which the filter dialog
 * and the interval menu change in place, and fluxo, the current result. The number of columns in
 * fluxo drives both the column building and the cell filling. The Excel and PDF exports take the
 * grid exactly as it is displayed.
 */
using Domain.selectable;
using DataTransfer.DTO;
using Domain.dto;
using Domain.entity;
using ExcelUtility;
using Facilities.classes;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Linq;
using System.Windows.Forms;
using WebserviceClients;

namespace PelvoVo
{
    public partial class FFluxoDeCaixaLayout2 : GRBase.generico.GenericFormChild
    {
        /// <summary>
        /// Created in view_Load and changed in place by inicializaFiltro, the filter dialog and the
        /// interval menu; every reload sends its current state.
        /// </summary>
        private FiltroFluxoDeCaixaDTO filtro;
        /// <summary>
        /// Replaced on each successful carregaDados; Colunas[i] matches Valores[i] of every item
        /// and grid column i + 1.
        /// </summary>
        private FluxoDeCaixaLayout2DTO fluxo;

        public FFluxoDeCaixaLayout2()
        {
            InitializeComponent();
        }

        private void carregaDados()
        {
            try
            {
                this.showWaitCursor();
                // If this call fails, the catch shows the error and the grid keeps its previous
                // columns and rows.
                fluxo = WebserviceClients.Services.Financeiro3.MontaFluxoDeCaixaLayout2(Login.SessionId, filtro);
                // The columns must exist before binding, because grid_RowsAdded writes to
                // row.Cells[coluna + 1] for every column of the new fluxo.
                inicializaColunas();
                grid.DataSource = fluxo.Itens;
                // Mono's grid raises no RowsAdded for bound rows, so the values are written here
                // too (on .NET this writes the same values again).
                grid_RowsAdded(grid, new DataGridViewRowsAddedEventArgs(0, grid.RowCount));
                grid.Focus();
            }
            catch (Exception erro)
            {
                this.showMessage(erro);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void inicializaFiltro()
        {
            // A named preferred filter takes precedence; the separate id-list preferences are read
            // only when no name is saved.
            filtro.NomeDoFiltroPreferido = Login.GetPreferencia("FluxoDeCaixaProjetadoNomeDoFiltro");

            if (filtro.NomeDoFiltroPreferido != null && filtro.NomeDoFiltroPreferido.Trim().Length > 0)
            {
                Text = "097 - Fluxo de caixa layout II - " + filtro.NomeDoFiltroPreferido;
                var filtroFluxoDeCaixa = WebserviceClients.Services.Financeiro3.ConsultaFiltroDeFluxoDeCaixa(
                    Login.SessionId,
                    filtro.NomeDoFiltroPreferido);
                ItemDeFiltroDeFluxoDeCaixa item;

                foreach (var empresa in filtro.Empresas)
                {
                    // SingleOrDefault throws if the saved filter lists the same class and id
                    // twice, and that error reaches view_Load's catch; no match leaves the entity
                    // unselected.
                    item = filtroFluxoDeCaixa.Itens.Where(i => i.Classe == "EMPRESA" && i.IdObjeto == empresa.Id).SingleOrDefault();
                    empresa.Selected = item != null;
                }

                foreach (var unidade in filtro.UnidadesDeNegocio)
                {
                    item = filtroFluxoDeCaixa.Itens.Where(i => i.Classe == "UNIDADE_DE_NEGOCIO" && i.IdObjeto == unidade.Id).SingleOrDefault();
                    unidade.Selected = item != null;
                }

                foreach (var conta in filtro.Contas)
                {
                    item = filtroFluxoDeCaixa.Itens.Where(i => i.Classe == "CONTA_CORRENTE" && i.IdObjeto == conta.Id).SingleOrDefault();
                    conta.Selected = item != null;
                }

                // With no business unit selected, for example a saved filter that lists only
                // companies and accounts, the flag switches to any business unit.
                filtro.QualquerUnidadeDeNegocio = filtro.UnidadesDeNegocio.SelectedIds().Count == 0;
            }
            else
            {
                Text = "097 - Fluxo de caixa layout II";
                string preferenciaContasCorrentesSelecionadas = Login.GetPreferencia("IDS_CONTAS_CORRENTES");

                if (!string.IsNullOrEmpty(preferenciaContasCorrentesSelecionadas))
                {
                    // The ids are compared as plain strings, so "3,7" selects ids 3 and 7 but " 7"
                    // would not match; every entity not in the list is deselected.
                    var idsContasCorrentesSelecionadas = preferenciaContasCorrentesSelecionadas.Split(',');

                    foreach (var conta in filtro.Contas)
                    {
                        conta.Selected = idsContasCorrentesSelecionadas.Contains(conta.Id.ToString());
                    }
                }

                string preferenciaEmpresasSelecionadas = Login.GetPreferencia("IDS_EMPRESAS");

                if (!string.IsNullOrEmpty(preferenciaEmpresasSelecionadas))
                {
                    var idsEmpresasSelecionadas = preferenciaEmpresasSelecionadas.Split(',');

                    foreach (var empresa in filtro.Empresas)
                    {
                        empresa.Selected = idsEmpresasSelecionadas.Contains(empresa.Id.ToString());
                    }
                }

                string preferenciaUnidadesDeNegocioSelecionadas = Login.GetPreferencia("IDS_UNIDADES_DE_NEGOCIO");

                if (!string.IsNullOrEmpty(preferenciaUnidadesDeNegocioSelecionadas))
                {
                    var idsUnidadesDeNegocioSelecionadas = preferenciaUnidadesDeNegocioSelecionadas.Split(',');

                    foreach (var unidade in filtro.UnidadesDeNegocio)
                    {
                        unidade.Selected = idsUnidadesDeNegocioSelecionadas.Contains(unidade.Id.ToString());
                    }
                }

                string preferenciaQualquerUnidadeDeNegocio = Login.GetPreferencia("ANY_UNIDADE_DE_NEGOCIO");

                if (!string.IsNullOrEmpty(preferenciaQualquerUnidadeDeNegocio))
                {
                    // Convert.ToBoolean accepts "True" or "False" in any case; any other text
                    // throws, and view_Load's catch shows the error.
                    filtro.QualquerUnidadeDeNegocio = Convert.ToBoolean(preferenciaQualquerUnidadeDeNegocio);
                }
            }

            // Runs after both branches, so a saved interval applies to named and unnamed filters
            // alike; without one it defaults to DIARIO.
            filtro.Intervalo = Login.GetPreferencia("FluxoDeCaixaProjetadoIntervalo", "DIARIO");
        }

        private void inicializaColunas()
        {
            // Column 0 is the bound description column and is the only one kept; all value columns
            // from the previous result are dropped.
            grid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            while (grid.Columns.Count > 1)
            {
                grid.Columns.RemoveAt(1);
            }

            foreach (var coluna in fluxo.Colunas)
            {
                var gridColuna = new DataGridViewTextBoxColumn();
                gridColuna.HeaderText = coluna.Descricao;
                // N2 only takes effect because grid_RowsAdded sets each cell's ValueType to
                // decimal?.
                gridColuna.DefaultCellStyle.Format = "N2";
                gridColuna.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColuna.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // For SEMANAL the headers are centred and the header row is 46 high; otherwise it
                // is 23. With no columns, the header height stays unchanged.
                if (filtro.Intervalo == "SEMANAL")
                {
                    gridColuna.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.ColumnHeadersHeight = 46;
                }
                else
                {
                    // This copies the grid's default cell alignment, set to MiddleRight in the
                    // designer, so headers line up with the numbers.
                    gridColuna.HeaderCell.Style.Alignment = grid.DefaultCellStyle.Alignment;
                    grid.ColumnHeadersHeight = 23;
                }

                grid.Columns.Add(gridColuna);
            }
        }

        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                // If fetching or applying the filter throws, carregaDados is never reached and the
                // grid stays empty.
                filtro = WebserviceClients.Services.Financeiro3.MontaFiltroFluxoDeCaixa(Login.SessionId);
                inicializaFiltro();
                carregaDados();
            }
            catch (Exception erro)
            {
                this.showMessage(erro);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    // The form sees keys before the grid because KeyPreview is on;
                    // btAtualizar_Click ignores its arguments, so passing null is harmless.
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        private void btFiltro_Click(object sender, EventArgs e)
        {
            var f = new FFiltroFluxoDeCaixa(filtro);
            // Cancelling skips the reload.
            if (f.ShowDialog() != DialogResult.OK) return;

            if (!string.IsNullOrWhiteSpace(filtro.NomeDoFiltroPreferido))
            {
                Text = "097 - Fluxo de caixa - " + filtro.NomeDoFiltroPreferido;
            }
            else
            {
                Text = "097 - Fluxo de caixa";
            }

            carregaDados();
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var f = new GRBase.generico.FConfiguraImpressao();
                if (f.ShowDialog() != DialogResult.OK) return;

                showWaitCursor();

                // Takes the paper index, the grid, the window title, the application name and
                // whether landscape was chosen.
                string caminho = FileWriter
                    .Write(FluxoDeCaixaPdfBuilder.Build(
                        f.cbPapel.SelectedIndex,
                        grid,
                        Text,
                        Context.NomeDoAplicativo,
                        f.cbOrientacao.Text == "Paisagem"
                    ));
                PdfViewer.View(caminho);
            }
            catch (Exception erro)
            {
                this.showMessage(erro);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            this.showWaitCursor();
            // Unlike the PDF path, there is no try/finally, so an exception here skips resetting
            // the cursor.
            XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
            this.showDefaultCursor();
        }

        private void grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // An index of -1 cannot be used with grid.Rows.
            if (e.RowIndex == -1)
                return;

            int inicio = e.RowIndex;
            int fim = inicio + e.RowCount;

            // For example, RowIndex 0 and RowCount 5 fill rows 0 through 4; value i of each item
            // goes to cell i + 1, because cell 0 is the description.
            for (int linha = inicio; linha < fim; linha++)
            {
                var row = grid.Rows[linha];
                var item = (FluxoDeCaixaLayout2DTO.Item)row.DataBoundItem;

                for (int coluna = 0; coluna < fluxo.Colunas.Count; coluna++)
                {
                    var cell = (DataGridViewTextBoxCell)row.Cells[coluna + 1];
                    cell.Value = item.Valores[coluna];
                    // Typing the cell as decimal? lets the N2 format and grid_CellFormatting treat
                    // the value as a number.
                    cell.ValueType = typeof(decimal?);
                }
            }

            // Workaround common fix for DataGridViews full of columns with AutoSizeMode set to fixed/None
            // More info: https://docs.microsoft.com/en-us/dotnet/desktop/winforms/controls/autosizing-the-columns-and-rows-of-the-windows-forms-datagridview-control?view=netframeworkdesktop-4.8
            grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Switching to None and back makes the description column measure its cells again
            // after the new values.
            grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            carregaDados();
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header rows and the description column keep their text.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == 0) return;
            // A stored 0 is shown blank, while for example 1234.5 is shown with two decimals
            // through N2.
            if (e.Value is decimal && (decimal)e.Value == 0)
            {
                e.Value = string.Empty;
            }
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var item = grid.Rows[e.RowIndex].DataBoundItem as FluxoDeCaixaLayout2DTO.Item;
            // Rows at levels 1 and 2 are bold and deeper levels are regular; this applies to every
            // cell in the row, description included.
            e.CellStyle.Font = item.Nivel > 2 ? Fontes.Regular : Fontes.Bold;
        }

        private void btSelecionarIntervalo_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The Tag is the interval code, for example "SEMANAL"; it is saved as a preference and
            // then used by the reload, including inicializaColunas.
            filtro.Intervalo = e.ClickedItem.Tag as string;

            //Grava preferência
            Login.SetPreferencia("FluxoDeCaixaProjetadoIntervalo", filtro.Intervalo);
            carregaDados();
        }

        private void btSelecionarIntervalo_DropDownOpening(object sender, EventArgs e)
        {
            // CheckOnClick toggles each item on its own, so the check marks are set again from
            // filtro on every opening, leaving only the matching one checked.
            miDiario.Checked = (miDiario.Tag as string) == filtro.Intervalo;
            miSemanal.Checked = (miSemanal.Tag as string) == filtro.Intervalo;
            miQuinzenal.Checked = (miQuinzenal.Tag as string) == filtro.Intervalo;
            miMensal.Checked = (miMensal.Tag as string) == filtro.Intervalo;
        }
    }
}
