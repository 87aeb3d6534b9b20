/*
 * Shows supplier advance balances in a read-only grid and passes every user action to
 * AdiantamentosAFornecedoresViewModel, which is built with this form as its view so it can call
 * back ApresentaLancamentos and EditaConta. On Load the form binds the grid and the filter
 * controls to the view model, applies permissions, builds the filter drop-down from the grid
 * columns and restores saved column preferences. Toolbar buttons, shortcut keys and grid events
 * pass the selected row index or a column's DataPropertyName to the view model. The last grid row
 * is drawn bold and shows only its Saldo. Search text reaches the view model only after a 700 ms
 * pause in typing.
 */
using Facilities.classes;
using IxsaVan.components;
using IxsaVan.generico;
using IxsaVan.selecao;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using System;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public class AdiantamentosAFornecedoresView : GenericFormChild, IAdiantamentosAFornecedoresView
    {
        /// <summary>
        /// Created in the constructor with this form passed in, and kept for the form's whole life.
        /// </summary>
        private readonly AdiantamentosAFornecedoresViewModel viewModel = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btLancamentos;
        private System.Windows.Forms.BindingSource SaldoDeAdiantamentoBindingSource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        /// <summary>
        /// Images[0] is the mark put beside filter drop-down items whose filter is active.
        /// </summary>
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStripButton btCriarConta;
        private System.Windows.Forms.ToolStripButton btAlterarConta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLocalizar;
        /// <summary>
        /// Debounce timer for the search box; its Interval is 700 ms in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.Label label3;
        private IxsaVan.components.DateTextBox tbDataDeReferencia;
        private System.Windows.Forms.CheckBox ckOmitirFornecedoresSemSaldo;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeFantasiaDoFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CnpjCpfDoFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn RazaoSocialDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDoUltimoAdiantamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDaUltimaBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saldo;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnExcluirConta;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

        public AdiantamentosAFornecedoresView() : base()
        {
            this.InitializeComponent();
            this.viewModel = new AdiantamentosAFornecedoresViewModel(this);
        }

        #region Implementação de Comandos

        /// <summary>
        /// Replaces the designer's BindingSource with the view model's list; the designed columns
        /// stay because AutoGenerateColumns is false.
        /// </summary>
        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // With OnPropertyChanged, the view model gets each edit to the date or the check box
            // as soon as it happens, not only when the control loses focus.
            tbDataDeReferencia.TextBox.DataBindings.Add("Text", viewModel, "DataDeReferencia", true, DataSourceUpdateMode.OnPropertyChanged);
            ckOmitirFornecedoresSemSaldo.DataBindings.Add("Checked", viewModel, "IsOmitirFornecedoresSemSaldo", true, DataSourceUpdateMode.OnPropertyChanged);
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
        }

        /// <summary>
        /// Sets the three account actions to enabled or disabled from the view model's flags, once
        /// each time this runs.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btCriarConta.Enabled = viewModel.IsCriacaoDeContasPermitida;
            btAlterarConta.Enabled = viewModel.IsAlteracaoDeContasPermitida;
            mnExcluirConta.Enabled = viewModel.IsExclusaoDeContasPermitida;
        }

        /// <summary>
        /// Opens the entry list for one account as a modal dialog. It disposes the dialog itself,
        /// because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        public void ApresentaLancamentos(int idConta)
        {
            AdiantamentosAFornecedorView view = new AdiantamentosAFornecedorView(idConta);
            view.ShowDialog();
            view.Dispose();
        }

        /// <summary>
        /// Returns true only if the account dialog closed with DialogResult.OK; any other way of
        /// closing returns false.
        /// </summary>
        public bool EditaConta(DataTransfer.DTO.ContaDeAdiantamentoDTO conta, bool isModoConsulta)
        {
            ContaDeAdiantamentoView view = new ContaDeAdiantamentoView(conta, isModoConsulta);
            view.ShowDialog();
            bool wereChangesMade = (view.DialogResult == DialogResult.OK);
            view.Dispose();
            return wereChangesMade;
        }

        #endregion

        #region Implementação de Eventos

        #region Geral

        /// <summary>
        /// Binding runs before permissions. Each column then adds one filter item, with HeaderText
        /// as its text and DataPropertyName as its Tag, so the Saldo column gives item "Saldo"
        /// tagged "Saldo". Preferences are keyed by the type name, the same key that
        /// mnSelecionarColunas_Click uses.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();

            foreach (var column in grid.Columns as DataGridViewColumnCollection)
            {
                ToolStripItem item = btFiltrar.DropDownItems.Add((column as DataGridViewColumn).HeaderText);
                item.Tag = (column as DataGridViewColumn).DataPropertyName;
            }

            DataGridFacilities.WrapColumnHeaders(grid);
            PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, grid.Columns);
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form even when a child control has focus. F6
        /// and F7 are handled by the export menu items' ShortcutKeys, not here.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    this.btCriarConta_Click(btCriarConta, e);
                    break;

                case Keys.F2:
                    this.btAlterarConta_Click(btAlterarConta, e);
                    break;

                case Keys.F4:
                    this.btLancamentos_Click(btLancamentos, e);
                    break;

                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;

                default: return;
            }
        }

        #endregion

        #region Botões

        /// <summary>
        /// DataGridFacilities.SelectedIndex supplies the selected row position; the view model
        /// turns it into an item.
        /// </summary>
        private void btLancamentos_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLancamentos(DataGridFacilities.SelectedIndex(grid));
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        /// <summary>
        /// After a successful create, selects row Itens.LastIndex - 1; if LastIndex is 5, row 4 is
        /// selected.
        /// </summary>
        private void btCriarConta_Click(object sender, EventArgs e)
        {
            if (viewModel.CriaConta())
            {
                DataGridFacilities.SelectRow(grid, viewModel.Itens.LastIndex - 1);
            }
        }

        private void btAlterarConta_Click(object sender, EventArgs e)
        {
            viewModel.AlteraConta(DataGridFacilities.SelectedIndex(grid));
        }

        /// <summary>
        /// Every column is NotSortable, so the grid never sorts itself; a header click only asks
        /// the view model to order by that column's bound property.
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.OrdenaItens(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btLancamentos_Click(btLancamentos, e);
        }

        #endregion

        #region Filtros

        /// <summary>
        /// Runs on every opening, so each item's mark shows the current FiltroAtivado result for
        /// its Tag.
        /// </summary>
        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (var item in btFiltrar.DropDownItems)
            {
                (item as ToolStripItem).Image = (viewModel.FiltroAtivado((item as ToolStripItem).Tag as string)) ? this.imageList.Images[0] : null;
            }
        }

        /// <summary>
        /// The Tag read here was set to the column's DataPropertyName in view_Load.
        /// </summary>
        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string propertyName = e.ClickedItem.Tag as string;
            viewModel.FiltraComAutoFiltro(propertyName);
        }

        #endregion

        #region Grid

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex is negative for the header row, which keeps its normal style.
            if (e.RowIndex < 0) return;

            // ultima linha
            if (e.RowIndex == grid.Rows.Count - 1)
            {
                e.CellStyle.Font = Fontes.Bold;
            }
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Every row except the last is shown unchanged.
            if (e.RowIndex < grid.Rows.Count - 1)
            {
                return;
            }

            // Checks the column's Name, not its DataPropertyName; in the last row only the Saldo
            // cell keeps its value and all other cells show empty text.
            if (grid.Columns[e.ColumnIndex].Name == "Saldo")
            {
                return;
            }

            e.Value = "";
        }

        #endregion

        #region Localizar

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to, so the key stays with the text box.
            if (grid.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                // Moves focus to the grid and replays the arrow key there, so one key press moves
                // the selected row from the search box.
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;

                case Keys.Up:
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
            }

            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting on each change makes the timer tick only once typing has paused for the
            // full interval.
            timer.Stop();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so one pause gives exactly one search.
                timer.Stop();
                this.showWaitCursor();
                // Gives the text to the view model through the property setter; any exception it
                // throws is shown as a message, and the cursor is reset in finally.
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception err)
            {
                this.showMessage(err);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        #endregion

        #region Filtros

        /// <summary>
        /// Ok and Cancelar sit inside panelBotoesDoFiltro, whose Visible is bound to
        /// IsBotoesDoFiltroVisiveis.
        /// </summary>
        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        #endregion

        #region Exportação

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                // Exports the grid as displayed, together with the application name, the window
                // title and the view model's filter descriptions.
                ExcelUtility.XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text, viewModel.DescricoesDosFiltros);
            }
            catch (Exception err)
            {
                this.showMessage(err);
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
                FConfiguraImpressao f = new FConfiguraImpressao();
                // A cancelled dialog returns early; finally still resets the cursor, even though
                // the wait cursor was never shown.
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                this.showWaitCursor();

                int papel = f.cbPapel.SelectedIndex;
                // Landscape is chosen only when the combo text is exactly "Paisagem"; any other
                // text gives portrait.
                bool paisagem = (f.cbOrientacao.Text == "Paisagem");

                // The PDF is built from the grid, written through FileWriter, and the result is
                // passed to the viewer.
                PdfUtility.PdfViewer.View(FileWriter.Write(PdfUtility.PdfBuilder.Build(papel, grid, this.Text, viewModel.DescricoesDosFiltros, Presentation.Infra.Context.Context.NomeDoAplicativo, paisagem)));
            }
            catch (Exception err)
            {
                this.showMessage(err);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        #endregion

        #region Mais Ações

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {            
            // Receives the same type-name key as view_Load and the live column collection; the
            // grid is only repainted when the dialog closes with OK.
            FSelecionaColunas f = new FSelecionaColunas(this.GetType().Name, grid.Columns);

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            grid.Refresh();
        }

        private void mnExcluirConta_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiConta(DataGridFacilities.SelectedIndex(grid));
        }

        #endregion

        #endregion

        /// <summary>
        /// components owns the image list, binding source and timer created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The grid's DataSource set here is replaced in AtribuiDataSources. Saldo uses the
        /// "#,##0.00" format and both date columns use "dd/MM/yyyy".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdiantamentosAFornecedoresView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btCriarConta = new System.Windows.Forms.ToolStripButton();
            this.btAlterarConta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btLancamentos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExcluirConta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.IdFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeFantasiaDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CnpjCpfDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RazaoSocialDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDoUltimoAdiantamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaUltimaBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoDeAdiantamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDataDeReferencia = new IxsaVan.components.DateTextBox();
            this.ckOmitirFornecedoresSemSaldo = new System.Windows.Forms.CheckBox();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaldoDeAdiantamentoBindingSource)).BeginInit();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCriarConta,
            this.btAlterarConta,
            this.toolStripSeparator4,
            this.btLancamentos,
            this.toolStripSeparator2,
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btExportar,
            this.toolStripSeparator1,
            this.btMaisAcoes});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(954, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            // 
            // btCriarConta
            // 
            this.btCriarConta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCriarConta.Image = ((System.Drawing.Image)(resources.GetObject("btCriarConta.Image")));
            this.btCriarConta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCriarConta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCriarConta.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btCriarConta.Name = "btCriarConta";
            this.btCriarConta.Size = new System.Drawing.Size(67, 41);
            this.btCriarConta.Text = "Criar conta";
            this.btCriarConta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCriarConta.ToolTipText = "Criar conta (Ins)";
            this.btCriarConta.Click += new System.EventHandler(this.btCriarConta_Click);
            // 
            // btAlterarConta
            // 
            this.btAlterarConta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarConta.Image = ((System.Drawing.Image)(resources.GetObject("btAlterarConta.Image")));
            this.btAlterarConta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterarConta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterarConta.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterarConta.Name = "btAlterarConta";
            this.btAlterarConta.Size = new System.Drawing.Size(77, 41);
            this.btAlterarConta.Text = "Alterar conta";
            this.btAlterarConta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterarConta.ToolTipText = "Alterar conta (F2)";
            this.btAlterarConta.Click += new System.EventHandler(this.btAlterarConta_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // btLancamentos
            // 
            this.btLancamentos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLancamentos.Image = ((System.Drawing.Image)(resources.GetObject("btLancamentos.Image")));
            this.btLancamentos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLancamentos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLancamentos.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btLancamentos.Name = "btLancamentos";
            this.btLancamentos.Size = new System.Drawing.Size(97, 41);
            this.btLancamentos.Text = "Ver Lançamentos";
            this.btLancamentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btLancamentos.ToolTipText = "Consultar lançamentos";
            this.btLancamentos.Click += new System.EventHandler(this.btLancamentos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExcluirConta,
            this.toolStripMenuItem1,
            this.mnSelecionarColunas});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::PelvoVo.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExcluirConta
            // 
            this.mnExcluirConta.Image = global::PelvoVo.Properties.Resources.page_white_delete;
            this.mnExcluirConta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluirConta.Name = "mnExcluirConta";
            this.mnExcluirConta.Size = new System.Drawing.Size(180, 22);
            this.mnExcluirConta.Text = "Excluir conta";
            this.mnExcluirConta.Click += new System.EventHandler(this.mnExcluirConta_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(180, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // imageList
            // 
            this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16)); // blank placeholder: the image stream came without its data
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 35;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdFornecedor,
            this.NomeDoFornecedor,
            this.NomeFantasiaDoFornecedor,
            this.CnpjCpfDoFornecedor,
            this.RazaoSocialDaEmpresa,
            this.NomeDaEmpresa,
            this.DescricaoDaContaContabil,
            this.DataDoUltimoAdiantamento,
            this.DataDaUltimaBaixa,
            this.Saldo});
            this.grid.DataSource = this.SaldoDeAdiantamentoBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 44);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 18;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(948, 379);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // IdFornecedor
            // 
            this.IdFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdFornecedor.DataPropertyName = "IdFornecedor";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            this.IdFornecedor.DefaultCellStyle = dataGridViewCellStyle3;
            this.IdFornecedor.HeaderText = "Id";
            this.IdFornecedor.Name = "IdFornecedor";
            this.IdFornecedor.ReadOnly = true;
            this.IdFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdFornecedor.Width = 80;
            // 
            // NomeDoFornecedor
            // 
            this.NomeDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoFornecedor.DataPropertyName = "NomeDoFornecedor";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoFornecedor.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDoFornecedor.HeaderText = "Razão Social do Fornecedor";
            this.NomeDoFornecedor.MinimumWidth = 80;
            this.NomeDoFornecedor.Name = "NomeDoFornecedor";
            this.NomeDoFornecedor.ReadOnly = true;
            this.NomeDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoFornecedor.Width = 131;
            // 
            // NomeFantasiaDoFornecedor
            // 
            this.NomeFantasiaDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeFantasiaDoFornecedor.DataPropertyName = "NomeFantasiaDoFornecedor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeFantasiaDoFornecedor.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeFantasiaDoFornecedor.HeaderText = "Nome Fantasia do Fornecedor";
            this.NomeFantasiaDoFornecedor.Name = "NomeFantasiaDoFornecedor";
            this.NomeFantasiaDoFornecedor.ReadOnly = true;
            this.NomeFantasiaDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeFantasiaDoFornecedor.Width = 92;
            // 
            // CnpjCpfDoFornecedor
            // 
            this.CnpjCpfDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CnpjCpfDoFornecedor.DataPropertyName = "CnpjCpfDoFornecedor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CnpjCpfDoFornecedor.DefaultCellStyle = dataGridViewCellStyle6;
            this.CnpjCpfDoFornecedor.HeaderText = "Cnpj/Cpf";
            this.CnpjCpfDoFornecedor.Name = "CnpjCpfDoFornecedor";
            this.CnpjCpfDoFornecedor.ReadOnly = true;
            this.CnpjCpfDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CnpjCpfDoFornecedor.Width = 120;
            // 
            // RazaoSocialDaEmpresa
            // 
            this.RazaoSocialDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RazaoSocialDaEmpresa.DataPropertyName = "RazaoSocialDaEmpresa";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RazaoSocialDaEmpresa.DefaultCellStyle = dataGridViewCellStyle7;
            this.RazaoSocialDaEmpresa.HeaderText = "Razão Social da Empresa";
            this.RazaoSocialDaEmpresa.Name = "RazaoSocialDaEmpresa";
            this.RazaoSocialDaEmpresa.ReadOnly = true;
            this.RazaoSocialDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RazaoSocialDaEmpresa.Width = 82;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeDaEmpresa.HeaderText = "Nome Fantasia da Empresa";
            this.NomeDaEmpresa.MinimumWidth = 60;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Width = 92;
            // 
            // DescricaoDaContaContabil
            // 
            this.DescricaoDaContaContabil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaContabil.DataPropertyName = "DescricaoDaContaContabil";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaContabil.DefaultCellStyle = dataGridViewCellStyle9;
            this.DescricaoDaContaContabil.HeaderText = "Conta Contábil";
            this.DescricaoDaContaContabil.Name = "DescricaoDaContaContabil";
            this.DescricaoDaContaContabil.ReadOnly = true;
            this.DescricaoDaContaContabil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaContaContabil.Width = 76;
            // 
            // DataDoUltimoAdiantamento
            // 
            this.DataDoUltimoAdiantamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDoUltimoAdiantamento.DataPropertyName = "DataDoUltimoAdiantamento";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            dataGridViewCellStyle10.NullValue = null;
            this.DataDoUltimoAdiantamento.DefaultCellStyle = dataGridViewCellStyle10;
            this.DataDoUltimoAdiantamento.HeaderText = "Último_Adiantamento";
            this.DataDoUltimoAdiantamento.Name = "DataDoUltimoAdiantamento";
            this.DataDoUltimoAdiantamento.ReadOnly = true;
            this.DataDoUltimoAdiantamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDoUltimoAdiantamento.Width = 80;
            // 
            // DataDaUltimaBaixa
            // 
            this.DataDaUltimaBaixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaUltimaBaixa.DataPropertyName = "DataDaUltimaBaixa";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "dd/MM/yyyy";
            this.DataDaUltimaBaixa.DefaultCellStyle = dataGridViewCellStyle11;
            this.DataDaUltimaBaixa.HeaderText = "Última_Baixa";
            this.DataDaUltimaBaixa.Name = "DataDaUltimaBaixa";
            this.DataDaUltimaBaixa.ReadOnly = true;
            this.DataDaUltimaBaixa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDaUltimaBaixa.Width = 80;
            // 
            // Saldo
            // 
            this.Saldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Saldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0.00";
            dataGridViewCellStyle12.NullValue = null;
            this.Saldo.DefaultCellStyle = dataGridViewCellStyle12;
            this.Saldo.HeaderText = "Saldo";
            this.Saldo.MinimumWidth = 100;
            this.Saldo.Name = "Saldo";
            this.Saldo.ReadOnly = true;
            this.Saldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SaldoDeAdiantamentoBindingSource
            // 
            this.SaldoDeAdiantamentoBindingSource.DataSource = typeof(PelvoVo.ViewModels.AdiantamentosAFornecedoresViewModel.ItemVM);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(637, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Localizar :";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(698, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(252, 21);
            this.tbLocalizar.TabIndex = 5;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(954, 426);
            this.layoutPanel.TabIndex = 12;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.label3);
            this.panelFiltros.Controls.Add(this.tbDataDeReferencia);
            this.panelFiltros.Controls.Add(this.ckOmitirFornecedoresSemSaldo);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.panelFiltros.Size = new System.Drawing.Size(954, 41);
            this.panelFiltros.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Data de referência:";
            // 
            // tbDataDeReferencia
            // 
            this.tbDataDeReferencia.Location = new System.Drawing.Point(110, 9);
            this.tbDataDeReferencia.Name = "tbDataDeReferencia";
            this.tbDataDeReferencia.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeReferencia.TabIndex = 5;
            // 
            // ckOmitirFornecedoresSemSaldo
            // 
            this.ckOmitirFornecedoresSemSaldo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckOmitirFornecedoresSemSaldo.AutoSize = true;
            this.ckOmitirFornecedoresSemSaldo.Location = new System.Drawing.Point(227, 12);
            this.ckOmitirFornecedoresSemSaldo.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.ckOmitirFornecedoresSemSaldo.Name = "ckOmitirFornecedoresSemSaldo";
            this.ckOmitirFornecedoresSemSaldo.Size = new System.Drawing.Size(171, 17);
            this.ckOmitirFornecedoresSemSaldo.TabIndex = 6;
            this.ckOmitirFornecedoresSemSaldo.Text = "Omitir fornecedores sem saldo";
            this.ckOmitirFornecedoresSemSaldo.UseVisualStyleBackColor = true;
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(408, 6);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new System.Drawing.Size(117, 29);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
            this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
            this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(49, 23);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
            this.btCancelarFiltro.Location = new System.Drawing.Point(54, 3);
            this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(60, 23);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // AdiantamentosAFornecedoresView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 476);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "AdiantamentosAFornecedoresView";
            this.Text = "051 - Adiantamentos a fornecedores";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaldoDeAdiantamentoBindingSource)).EndInit();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
