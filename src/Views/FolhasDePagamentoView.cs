/*
 * Implements the payroll-sheet list screen as a thin view over FolhasDePagamentoViewModel, which
 * holds the data, filters and permission flags while this class moves user actions and control
 * state between the two. On load it binds the grid to viewModel.Folhas, applies permissions and
 * saved column preferences, then asks the view model to refresh. The view model calls back through
 * IFolhasDePagamentoView (CarregaArvore, SelecionaNode, the import dialogs, file selection) to
 * build the year/month/category tree and get user input. Selecting a tree node sets the view
 * model's Ano, Mes and Categoria filters and reloads the sheets; typing in the search box sets
 * TextoBusca after a timer delay.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using GRBase.generico;
using GRBase.selecao;
using ExcelUtility;
using Facilities.classes;
using Presentation.Infra.Context;
using Facilities.Caches;
using Infra.TypeExtension;
using static DataTransfer.DTO.ArvoreDeFolhasDePagamentoDTO;
using static PelvoVo.ViewModels.FolhasDePagamentoViewModel;

namespace PelvoVo.Views
{
    public partial class FolhasDePagamentoView :
        GenericFormChild,
        IFolhasDePagamentoView
    {
        /// <summary>
        /// Created once in the constructor and shared by every handler; all data, filters and
        /// permission flags live here.
        /// </summary>
        private readonly FolhasDePagamentoViewModel viewModel;

        public FolhasDePagamentoView()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every control already exists when the view model
            // receives this view.
            this.viewModel = new FolhasDePagamentoViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource as the grid's DataSource, so rows come from
            // the view model's Folhas list; columns still bind by their DataPropertyName.
            this.grid.DataSource = this.viewModel.Folhas;
        }

        public override void AtribuiPermissoes()
        {
            this.btIncluirFolha.Enabled = this.viewModel.IsInclusaoHabilitada;
            this.btAlterar.Enabled = this.viewModel.IsAlteracaoHabilitada;
            this.btExcluir.Enabled = this.viewModel.IsExclusaoHabilitada;
            this.btImportar.Enabled = this.viewModel.IsImportacaoHabilitada;
            this.mnConsultarLancamentoContabil.Enabled = this.viewModel.IsConsultaDeLancamentosContabeisHabilitada;
            this.mnGerenciarParametros.Enabled = this.viewModel.IsConsultaDeParametrosHabilitada;
            // The two "conferida" items are hidden when IsDispensarConfFolha is set, and their
            // Enabled state is set independently, so a visible item can still be disabled.
            this.mnMarcarComoConferida.Visible = !this.viewModel.IsDispensarConfFolha;
            this.mnMarcarComoNaoConferida.Visible = !this.viewModel.IsDispensarConfFolha;
            this.mnMarcarComoConferida.Enabled = this.viewModel.IsMarcarComoConferidaHabilitada;
            this.mnMarcarComoNaoConferida.Enabled = this.viewModel.IsMarcarComoNaoConferidaHabilitada;
        }

        /// <summary>
        /// Rebuilds the tree from viewModel.Arvore with four levels: root (0), year (1), month (2),
        /// category (3), which are the levels treeView_AfterSelect switches on.
        /// </summary>
        public void CarregaArvore()
        {
            // Clears first so repeated calls don't pile up old nodes; buscaOuCriaNode then merges
            // entries with the same text under one parent.
            this.treeView.Nodes.Clear();
            var root = this.treeView.Nodes.Add("Folhas de pagamento");

            foreach (ArvoreDeFolhasDePagamentoDTO.AnoDTO ano in this.viewModel.Arvore.Anos)
            {
                var anoNode = this.buscaOuCriaNode(
                    parentNode: root,
                    texto: ano.Ano.ToString("0000"),
                    tag: ano.Ano,
                    imageIndex: 0
                );

                foreach (ArvoreDeFolhasDePagamentoDTO.MesDTO mes in ano.Meses)
                {
                    var mesNode = this.buscaOuCriaNode(
                        parentNode: anoNode,
                        texto: mes.Mes.Name(),
                        tag: mes.Mes,
                        imageIndex: 0
                    );

                    foreach (string categoria in mes.Categorias)
                    {
                        this.buscaOuCriaNode(
                            parentNode: mesNode,
                            texto: categoria,
                            tag: categoria,
                            imageIndex: 1
                        );
                    }
                }
            }

            root.Expand();
        }

        /// <summary>
        /// Walks root, year, month and category nodes, comparing Tags; if any level has no match,
        /// nothing is selected and no reload happens.
        /// </summary>
        public void SelecionaNode(int ano, int mes, string categoria)
        {
            this.treeView.Nodes[0].Expand();
            foreach (TreeNode anoNode in this.treeView.Nodes[0].Nodes)
                if ((int)anoNode.Tag == ano)
                {
                    anoNode.Expand();
                    foreach (TreeNode mesNode in anoNode.Nodes)
                        if ((int)mesNode.Tag == mes)
                        {
                            mesNode.Expand();
                            foreach (TreeNode catNode in mesNode.Nodes)
                                if ((string)catNode.Tag == categoria)
                                {
                                    catNode.EnsureVisible();
                                    this.treeView.SelectedNode = catNode;
                                    this.treeView.Focus();
                                    // Called directly because assigning SelectedNode to the node
                                    // that is already selected raises no AfterSelect, and the
                                    // sheets must still be reloaded for it.
                                    this.treeView_AfterSelect(
                                        this.treeView,
                                        new TreeViewEventArgs(catNode, TreeViewAction.Unknown)
                                    );
                                    return;
                                }
                        }
                }
        }

        /// <summary>
        /// Opens the single-sheet editor modally; returns true only when it closes with OK, which
        /// lets the caller decide whether to reload.
        /// </summary>
        public bool EditaFolha(FolhaDePagamentoDTO folha, bool modoConsulta)
        {
            Form view = new FolhaDePagamentoView(folha, modoConsulta);
            view.ShowDialog();
            return view.DialogResult == DialogResult.OK;
        }

        public string SelecionaArquivoParaImportacao(string tipoDeArquivo)
        {
            // Overwrites the dialog's filter, so the last caller's filter stays in place for the
            // next use of the dialog.
            this.openDialog.Filter = tipoDeArquivo;
            // Returns null when the user cancels; an exception is thrown only when a file was
            // chosen but GetFileExtension yields null.
            if (this.openDialog.ShowDialog() != DialogResult.OK)
                return null;

            if (this.openDialog.FileName.GetFileExtension() == null)
                throw new Exception("O formato do arquivo não é válido!");

            return this.openDialog.FileName;
        }

        public void AtribuiVisibilidadeDeColuna(string nome, bool visivel)
        {
            // Looks the column up by its Name; the names are the ones given in the designer, e.g.
            // "ValorTotalLiquido".
            this.grid.Columns[nome].Visible = visivel;
        }

        /// <summary>
        /// Shows the import dialog modally and returns its DataDeReferencia only on OK, otherwise
        /// null; the three other import methods below follow the same pattern.
        /// </summary>
        public DateTime? ImportaFolhaDePagamentoNasajon(string nomeDoArquivo, string categoria)
        {
            ImportacaoFolhaDePagamentoNasajonView dialogo =
                new ImportacaoFolhaDePagamentoNasajonView(nomeDoArquivo, categoria);

            dialogo.ShowDialog();

            DateTime? dataDeReferencia =
                dialogo.DialogResult == DialogResult.OK ?
                    (DateTime?)dialogo.DataDeReferencia :
                    null;

            // A form shown with ShowDialog is not disposed when closed, so it is disposed here
            // after its result has been read.
            dialogo.Dispose();

            return dataDeReferencia;
        }

        public DateTime? ImportaFolhaDePagamentoDominioPorFuncionario(string nomeDoArquivo, string categoria)
        {
            ImportacaoFolhaDePagamentoDominioPorFuncionarioView dialogo =
                new ImportacaoFolhaDePagamentoDominioPorFuncionarioView(nomeDoArquivo, categoria);

            dialogo.ShowDialog();

            DateTime? dataDeReferencia =
                dialogo.DialogResult == DialogResult.OK ?
                    (DateTime?)dialogo.DataDeReferencia :
                    null;

            dialogo.Dispose();

            return dataDeReferencia;
        }

        public DateTime? ImportaFolhaDePagamentoQestor(string nomeDoArquivo, string categoria)
        {
            ImportacaoFolhaDePagamentoQestorView dialogo =
                new ImportacaoFolhaDePagamentoQestorView(nomeDoArquivo, categoria);

            dialogo.ShowDialog();

            DateTime? dataDeReferencia =
                dialogo.DialogResult == DialogResult.OK ?
                    (DateTime?)dialogo.DataDeReferencia :
                    null;

            dialogo.Dispose();

            return dataDeReferencia;
        }

        public DateTime? ImportaFolhaDePagamentoLayoutPadrao(string nomeDoArquivo, string categoria)
        {
            ImportacaoFolhaDePagamentoLayoutPadraoView dialogo =
                new ImportacaoFolhaDePagamentoLayoutPadraoView(nomeDoArquivo, categoria);

            dialogo.ShowDialog();

            DateTime? dataDeReferencia =
                dialogo.DialogResult == DialogResult.OK ?
                    (DateTime?)dialogo.DataDeReferencia :
                    null;

            dialogo.Dispose();

            return dataDeReferencia;
        }

        /// <summary>
        /// Finds a child by its displayed Text, not its Tag; an existing node is returned
        /// unchanged, so the given tag and image index apply only to a newly created node.
        /// </summary>
        private TreeNode buscaOuCriaNode(TreeNode parentNode, string texto, object tag, int imageIndex)
        {
            foreach (TreeNode item in parentNode.Nodes)
            {
                if (item.Text == texto)
                    return item;
            }

            var newNode = parentNode.Nodes.Add(texto);
            newNode.Tag = tag;
            newNode.ImageIndex = imageIndex;
            newNode.SelectedImageIndex = imageIndex;
            return newNode;
        }

        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();

                // Headers are wrapped once before binding and again after the saved column
                // preferences have been applied to the columns.
                this.grid.WrapColumnHeaders();
                
                this.AtribuiDataSources();
                this.AtribuiPermissoes();

                PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);
                this.grid.WrapColumnHeaders();

                // Loading data comes last, after permissions and column preferences, so the first
                // load already shows in the final layout.
                this.viewModel.Atualiza();

            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control
        /// does; the click handlers are called with null EventArgs, which they never read.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Insert:
                    if (this.btIncluirFolha.Enabled) this.btIncluirFolha_Click(this.btIncluirFolha, null);
                    break;
                case Keys.Delete:
                    // Delete is ignored while the search box has focus so the key edits the search
                    // text instead of deleting sheets.
                    if (this.btExcluir.Enabled && !this.tbLocalizar.Focused) this.btExcluir_Click(this.btExcluir, null);
                    break;
                case Keys.F2:
                    if (this.btAlterar.Enabled) this.btAlterar_Click(this.btAlterar, null);
                    break;
                case Keys.F5:
                    // F5 is not gated on Enabled, so refreshing is always available from the
                    // keyboard.
                    this.btAtualizar_Click(this.btAtualizar, null);
                    break;
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Reads SelectedNode rather than e.Node, which is why callers such as
                // miImportarSage_Click can pass null for the event args.
                TreeNode node = this.treeView.SelectedNode;

                // Each level fixes the filters down to its own depth and clears the deeper ones;
                // e.g. a month node (level 2) sets Ano from its parent's Tag, Mes from its own and
                // Categoria to null.
                switch (node.Level)
                {
                    case 0:
                        this.viewModel.Ano = null;
                        this.viewModel.Mes = null;
                        this.viewModel.Categoria = null;
                        this.viewModel.RecuperaECarregaFolhas();
                        break;

                    case 1:
                        this.viewModel.Ano = (int?)node.Tag;
                        this.viewModel.Mes = null;
                        this.viewModel.Categoria = null;
                        this.viewModel.RecuperaECarregaFolhas();
                        break;

                    case 2:
                        this.viewModel.Ano = (int?)node.Parent.Tag;
                        this.viewModel.Mes = (int?)node.Tag;
                        this.viewModel.Categoria = null;
                        this.viewModel.RecuperaECarregaFolhas();
                        break;

                    case 3:
                        this.viewModel.Ano = (int?)node.Parent.Parent.Tag;
                        this.viewModel.Mes = (int?)node.Parent.Tag;
                        this.viewModel.Categoria = (string)node.Tag;
                        this.viewModel.RecuperaECarregaFolhas();
                        break;
                }
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The designer marks every column NotSortable, so sorting is done by the view model
            // using the clicked column's DataPropertyName.
            this.viewModel.OrdenaFolhas(this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Users with access 416 get the editable form on double-click; others fall back to the
            // read-only consult action.
            if (Login.PodeAcessar(416))
                this.btAlterar_Click(this.btAlterar, null);
            else
                this.mnConsultar_Click(this.mnConsultar, null);

        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the row whose index equals Folhas.LastIndex is drawn in bold; every other row
            // keeps the default style.
            if (e.RowIndex != this.viewModel.Folhas.LastIndex)
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The tooltip is shown only for column 0 (the image column) and for data rows, since
            // RowIndex is negative on the header row.
            if (e.ColumnIndex > 0)
                return;
            if (e.RowIndex < 0)
                return;

            string texto = this.viewModel.Folhas[e.RowIndex].TextoPendencia;
            // Rows without a TextoPendencia show no tooltip.
            if (texto == null)
                return;
            
            Rectangle rect = this.grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // Offsets the tooltip 20 pixels right and down from the cell's top-left corner so it
            // doesn't sit under the pointer.
            this.toolTip.Show(texto, this.grid, new Point(rect.X + 20, rect.Y + 20));
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same column and row limits as grid_CellMouseEnter so only a tooltip that
            // could have been shown is hidden.
            if (e.ColumnIndex > 0)
                return;
            if (e.RowIndex < 0)
                return;

            this.toolTip.Hide(this);
        }

        private void btIncluirFolha_Click(object sender, EventArgs e)
        {
            this.viewModel.IncluiFolha();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            // The edit, delete, consult and other actions pass the indexes of the selected grid
            // rows; the view model decides how to handle none or several.
            this.viewModel.AlteraFolha(this.grid.SelectedIndexes());
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            this.viewModel.ExcluiFolhas(this.grid.SelectedIndexes());
        }

        private void mnConsultar_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaFolha(this.grid.SelectedIndexes());
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.Atualiza();
        }

        private void miImportarSage_Click(object sender, EventArgs e)
        {
            // Stops when the import reports failure or leaves no sheets to show.
            if (!this.viewModel.ImportaFolhaSage()) return;
            if (!this.viewModel.Folhas.Any()) return;

            // Takes the row just before LastIndex as the imported sheet whose reference date and
            // category locate it in the tree.
            FolhaVM primeiraImportada = this.viewModel.Folhas[this.viewModel.Folhas.LastIndex - 1];

            // DataDeReferencia is read with .Value, so this row must have a reference date.
            int ano = primeiraImportada.DataDeReferencia.Value.Year;
            int mes = primeiraImportada.DataDeReferencia.Value.Month;

            // Creates the year, month and category nodes when the tree doesn't have them yet, so
            // the imported sheet can be selected without rebuilding the whole tree.
            var anoNode = this.buscaOuCriaNode(this.treeView.Nodes[0], ano.ToString("0000"), ano, 0);
            var mesNode = this.buscaOuCriaNode(anoNode, mes.Name(), mes, 1);
            var categoriaNode = this.buscaOuCriaNode(mesNode, primeiraImportada.Categoria, primeiraImportada.Categoria, 1);

            this.treeView.SelectedNode = categoriaNode;
            mesNode.EnsureVisible();
            // Passes null args, which works because the handler reads treeView.SelectedNode and
            // not e.
            this.treeView_AfterSelect(this.treeView, null);
        }

        private void miImportarNasajon_Click(object sender, EventArgs e)
        {
            this.viewModel.ImportaFolhaNasajon();
        }

        private void miImportarDominioPorCentroDeCustos_Click(object sender, EventArgs e)
        {
            this.viewModel.ImportaFolhaDominioPorCentroDeCustos();
        }

        private void miImportarDominioPorFuncionario_Click(object sender, EventArgs e)
        {
            this.viewModel.ImportaFolhaDominioPorFuncionario();
        }

        private void miImportarQestor_Click(object sender, EventArgs e)
        {
            this.viewModel.ImportaFolhaQestor();
        }

        private void miImportarLayoutPadrao_Click(object sender, EventArgs e)
        {
            this.viewModel.ImportaFolhaLayoutPadrao();
        }

        /// <summary>
        /// Runs once per pause in typing: it stops the timer first, then passes the search text to
        /// the view model, which applies the filter.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.timer.Stop();
                this.showWaitCursor();

                this.viewModel.TextoBusca = this.tbLocalizar.Text;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting on every keystroke debounces the search: with the 750 ms interval, typing
            // "abc" quickly triggers one search 750 ms after the "c".
            this.timer.Stop();
            this.timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to, so arrow keys stay in the search box.
            if (this.grid.RowCount == 0) return;

            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Moves focus to the grid and replays the arrow key there, so Up/Down in the
                    // search box walks the grid's selection.
                    this.grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
                case Keys.Up:
                    this.grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
            }

            e.Handled = false;
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The title gains " - month/year" only when the selected node is at level 2 and
                // its Tag is a MesEAnoDTO; otherwise the form's own title is used as is.
                MesEAnoDTO mesEAno = null;
                if (
                    this.treeView.SelectedNode != null &&
                    this.treeView.SelectedNode.Level == 2
                ) {
                    mesEAno = this.treeView.SelectedNode.Tag as MesEAnoDTO;
                }

                string titulo = this.Text;
                if (mesEAno != null)
                    titulo = titulo + " - " + mesEAno.MesAsString + "/" + mesEAno.AnoAsString;

                // Exports the grid as currently shown, using the application name and the computed
                // title.
                XlsViewer.View(this.grid, Context.NomeDoAplicativo, titulo);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                MesEAnoDTO mesEAno = null;
                if (
                    this.treeView.SelectedNode != null &&
                    this.treeView.SelectedNode.Level == 2
                ) {
                    mesEAno = this.treeView.SelectedNode.Tag as MesEAnoDTO;
                }

                string titulo = this.Text;
                if (mesEAno != null)
                    titulo = titulo + " - " + mesEAno.MesAsString + "/" + mesEAno.AnoAsString;

                // Same title rules as the Excel export; the null argument is passed through to
                // exportToPdf.
                this.exportToPdf(this.grid, titulo, null, Context.NomeDoAplicativo);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void mnConsultarLancamentoContabil_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLancamentoContabil(this.grid.SelectedIndexes());
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            FSelecionaColunas form = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            // The grid is redrawn only when the column dialog closes with OK.
            if (form.ShowDialog() != DialogResult.OK) return;

            this.grid.Refresh();
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLog(this.grid.SelectedIndexes());
        }

        private void mnGerenciarParametros_Click(object sender, EventArgs e)
        {
            // Opens the parameter list modally, then clears
            // CacheLocal.ParametrosDeFolhaDePagamento whatever the dialog's result.
            new FListaParametrosDeFolhaDePagamento().ShowDialog();
            CacheLocal.ParametrosDeFolhaDePagamento = null;
        }

        private void mnAnexarArquivos_Click(object sender, EventArgs e)
        {
            // Saves the first visible row and restores it after the view model call so the grid
            // stays scrolled where it was; mnConsultaAnexos_Click does the same.
            var firstRow = this.grid.FirstDisplayedScrollingRowIndex;
            this.viewModel.AnexaDocumentos(this.grid.SelectedIndexes());
            this.grid.FirstDisplayedScrollingRowIndex = firstRow;
        }

        private void mnConsultaAnexos_Click(object sender, EventArgs e)
        {
            var firstRow = this.grid.FirstDisplayedScrollingRowIndex;
            this.viewModel.ConsultaAnexos(this.grid.SelectedIndexes());
            this.grid.FirstDisplayedScrollingRowIndex = firstRow;
        }

        private void mnMarcarComoConferida_Click(object sender, EventArgs e)
        {
            // Both marking actions act on the selected rows; their menu items are hidden when
            // IsDispensarConfFolha is set.
            this.viewModel.MarcaFolhasComoConferidas(this.grid.SelectedIndexes());
        }

        private void mnMarcarComoNaoConferida_Click(object sender, EventArgs e)
        {
            this.viewModel.MarcaFolhasComoNaoConferidas(this.grid.SelectedIndexes());
        }
    }
}
