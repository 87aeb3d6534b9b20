/*
 * Shows a client/supplier ledger in a read-only grid and passes every user action to a view model,
 * which the constructor builds with this view and the filter DTO. On load the grid is bound to the
 * view model's Itens list, and the filter buttons' texts and visibility, the forecasts checkbox
 * and the apply/cancel panel are bound to view-model properties. Toolbar and menu handlers send
 * the selected row indexes from DataGridFacilities.SelectedIndexes to the view model. Typing in
 * the search box restarts a 700 ms timer, and the text only reaches the view model once typing
 * pauses. Rows are recoloured while painting in verification mode, and the grid can be exported to
 * Excel or PDF along with the filter descriptions.
 */
using DataTransfer.Proxy;
using GRBase.selecao.Views;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using GRBase.selecao;
using PdfUtility;
using ExcelUtility;
using GRBase.components;

namespace PelvoVo.Views
{
    public class RazaoDeClienteFornecedorView : GenericFormChild, IRazaoDeClienteFornecedorView
	{
        /// <summary>
        /// Row indexes in the grid are used directly as indexes into this view model's Itens, so
        /// the grid must stay bound to that list in the same order and must not be sorted.
        /// </summary>
        readonly RazaoDeClienteFornecedorViewModel viewModel;

        /// <summary>
        /// Owns bindingSource, timer and mnFiltros, which were created with this container; Dispose
        /// releases them through it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
		ToolStrip toolBar;
		DataGridView grid;
		BindingSource bindingSource;
		ToolStripButton btAlterarLancamento;
		ToolStripButton btAtualizar;
		ToolStripDropDownButton btMaisAcoes;
		ToolStripMenuItem miProcurarCorrespondencias;
		ToolStripMenuItem miRemoverCorrespondencias;
		ToolStripMenuItem miMostrarNaoCorrespondidos;
		ToolStripMenuItem miMostrarTodos;
		ToolStripSeparator toolStripMenuItem1;
		ToolStripMenuItem miProcurarCorrespondenciasPelaSoma;
		ToolStripMenuItem miMostrarCorrespondentesDoLancamento;
		ToolStripSeparator toolStripMenuItem2;
		ToolStripMenuItem miMarcarCorrespondentes;
		ToolStripMenuItem miRemoverCorrespondencia;
		ToolStripSeparator toolStripSeparator1;
		ToolStripSeparator toolStripSeparator2;
		TableLayoutPanel layoutPanel;
		FlowLayoutPanel panelFiltros;
		FilterButton lbEmpresas;
		FilterButton lbClientesFornecedores;
		FilterButton lbPeriodo;
		Button btAdicionarFiltro;
		FlowLayoutPanel panelBotoesDoFiltro;
		Button btAplicarFiltro;
		Button btCancelarFiltro;
		TextBox tbLocalizar;
		Timer timer;
		ContextMenuStrip mnFiltros;
		ToolStripMenuItem miEmpresas;
		ToolStripMenuItem miClientesFornecedores;
		ToolStripMenuItem miPeriodo;
		CheckBox ckIncluirPrevisoes;
		FilterButton lbContaContabil;
		ToolStripMenuItem miContasContabeis;
		ToolStripDropDownButton btExportar;
		ToolStripMenuItem mnExportarParaExcel;
		ToolStripMenuItem mnExportarParaPdf;
		ToolStripSeparator toolStripSeparator4;
		DataGridViewTextBoxColumn Data;
		DataGridViewTextBoxColumn IdMovimentacao;
		DataGridViewTextBoxColumn CodigoReduzido;
		DataGridViewTextBoxColumn Documento;
		DataGridViewTextBoxColumn FavorecidoSacado;
		DataGridViewTextBoxColumn Descricao;
		DataGridViewTextBoxColumn ValorDebito;
		DataGridViewTextBoxColumn ValorCredito;
		DataGridViewTextBoxColumn ValorSaldo;
		DataGridViewTextBoxColumn NumeroDaCorrespondencia;
		ToolStripMenuItem mnSelecionarColunas;
        ToolStripSeparator toolStripMenuItem3;

        /// <summary>
        /// Reads and writes the Visible flag of the column looked up by the name
        /// "NumeroDaCorrespondencia", so renaming that column breaks this property.
        /// </summary>
        public bool IsNumeroDaCorrespondenciaVisivel
        {
            get => grid.Columns["NumeroDaCorrespondencia"].Visible;
            set
            {
                // Setting the current value again returns here, so no redundant change
                // notification is raised.
                if (IsNumeroDaCorrespondenciaVisivel == value) return;
                grid.Columns["NumeroDaCorrespondencia"].Visible = value;
                NotifyPropertyChanged(nameof(IsNumeroDaCorrespondenciaVisivel));
            }
        }

		/// <summary>
		/// The controls are created before the view model receives this view, so any grid or
		/// binding the view model touches already exists.
		/// </summary>
		public RazaoDeClienteFornecedorView(FiltroDoRazaoDeClienteFornecedorDTO filtro)
		{
			InitializeComponent();
            viewModel = new RazaoDeClienteFornecedorViewModel(this, filtro);
		}

		/// <summary>
		/// Replaces the design-time bindingSource; because AutoGenerateColumns is false, only the
		/// ten designed columns show, each matched through its DataPropertyName.
		/// </summary>
		public override void AtribuiDataSources()
		{
			grid.DataSource = viewModel.Itens;
		}

		/// <summary>
		/// The client/supplier button gets no Visible binding, so that filter is always shown. The
		/// checkbox uses OnPropertyChanged so IsIncluirPrevisoes is updated on every click rather
		/// than when focus leaves.
		/// </summary>
		public override void AtribuiDataBindings()
		{
            lbClientesFornecedores.Text.DataBindings.Add("Text", viewModel, "NomesDosClientesFornecedores");
            lbEmpresas.Text.DataBindings.Add("Text", viewModel, "NomesDasEmpresas");
            lbPeriodo.Text.DataBindings.Add("Text", viewModel, "DescricaoDoPeriodo");
            lbContaContabil.Text.DataBindings.Add("Text", viewModel, "NomesDasContasContabeis");
            ckIncluirPrevisoes.DataBindings.Add("Checked", viewModel, "IsIncluirPrevisoes", false, DataSourceUpdateMode.OnPropertyChanged);
            lbEmpresas.DataBindings.Add("Visible", viewModel, "IsFiltrarEmpresas");
            lbPeriodo.DataBindings.Add("Visible", viewModel, "IsFiltrarPeriodo");
            lbContaContabil.DataBindings.Add("Visible", viewModel, "IsFiltrarContasContabeis");
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
        }

        /// <summary>
        /// Returns null unless the dialog closes with OK; the selection is read before Dispose, and
        /// the dialog is disposed in both cases.
        /// </summary>
        public ContratoDeVendaDeGraosProxy SelecionaContratoDeVendaDeGraos(List<ContratoDeVendaDeGraosProxy> contratos)
        {
            var view = new SelecaoDeContratoDeVendaDeGraosView(contratos);
            view.ShowDialog();
            var contrato = view.DialogResult == DialogResult.OK ? view.ContratoSelecionado : null;
            view.Dispose();
            return contrato;
        }

        /// <summary>
        /// Data sources come before bindings. Saved column preferences are applied first and then
        /// overridden for the correspondence column, so it always starts hidden. The
        /// client/supplier close icon is hidden, so that filter cannot be removed.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            grid.Columns["NumeroDaCorrespondencia"].Visible = false;
            lbClientesFornecedores.CloseIcon.Visible = false;
        }

        /// <summary>
        /// KeyPreview is on, so F2 and F5 reach this handler even when the grid or search box has
        /// focus.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btAlterarLancamento_Click(btAlterarLancamento, e);
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, e);
                    break;
            }
        }

        /// <summary>
        /// Keeps the first visible row across the edit, clamped to the new row count. For example,
        /// if the view started at row 40 and only 30 rows remain, it scrolls to row 29. Nothing is
        /// restored when the index was -1 or the grid is empty.
        /// </summary>
        private void btAlterarLancamento_Click(object sender, EventArgs e)
        {
            var intRowIndex = grid.FirstDisplayedScrollingRowIndex;
            viewModel.AlteraLancamento(DataGridFacilities.SelectedIndexes(grid));
            if (intRowIndex >= 0 && grid.RowCount > 0)
                grid.FirstDisplayedScrollingRowIndex = Math.Min(intRowIndex, grid.RowCount - 1);
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no item in Itens.
            if (e.RowIndex < 0) return;
            var itemVM = viewModel.Itens[e.RowIndex];
            // Colour is only set in verification mode and never on opening or closing balance
            // rows; unmatched entries (number 0) turn red and the rest black.
            if (!viewModel.IsModoDeVerificacao || itemVM.IsSaldoFinal || itemVM.IsSaldoInicial) return;
            e.CellStyle.ForeColor = itemVM.NumeroDaCorrespondencia == 0 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        /// <summary>
        /// Any double-click, including one on a header cell, runs the edit on the current
        /// selection; null stands in for the event args.
        /// </summary>
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btAlterarLancamento_Click(sender, null);
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void miProcurarCorrespondencias_Click(object sender, EventArgs e)
        {
            viewModel.ProcuraCorrespondencias();
        }

        private void miProcurarCorrespondenciasPelaSoma_Click(object sender, EventArgs e)
        {
            viewModel.ProcuraCorrespondenciasPelaSoma(DataGridFacilities.SelectedIndexes(grid));
        }

        private void miRemoverCorrespondencias_Click(object sender, EventArgs e)
        {
            viewModel.RemoveCorrespondencias();
        }

        private void miMostrarCorrespondentesDoLancamento_Click(object sender, EventArgs e)
        {
            viewModel.MostraCorrespondentesDoLancamento(DataGridFacilities.SelectedIndexes(grid));
        }

        private void miMostrarNaoCorrespondidos_Click(object sender, EventArgs e)
        {
            viewModel.MostraLancamentosNaoCorrespondidos();
        }

        private void miMostrarTodos_Click(object sender, EventArgs e)
        {
            viewModel.MostrarTodosOsLancamentos();
        }

        private void miMarcarCorrespondentes_Click(object sender, EventArgs e)
        {
            viewModel.MarcaLancamentosComoCorrespondentes(DataGridFacilities.SelectedIndexes(grid));
        }

        private void miRemoverCorrespondencia_Click(object sender, EventArgs e)
        {
            viewModel.RemoveCorrespondencias(DataGridFacilities.SelectedIndexes(grid));
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the timer fire only once per pause in typing.
                timer.Stop();
                showWaitCursor();
                viewModel.TextoParaBusca = tbLocalizar.Text;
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
        /// Restarting on each change debounces the search. Typing "abc" quickly produces one tick,
        /// 700 ms after the last key.
        /// </summary>
        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            timer.Stop();
            timer.Start();
        }

        /// <summary>
        /// Up and Down move focus to the grid and replay the key, so rows can be browsed from the
        /// search box; nothing happens when the grid is empty.
        /// </summary>
        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }

            e.Handled = false;
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }


        /// <summary>
        /// Opens the filter menu just under the button's bottom-left corner by converting (0,
        /// Height) to screen coordinates.
        /// </summary>
        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var botao = (Button)sender;
            var point = new System.Drawing.Point(0, botao.Height);
            point = botao.PointToScreen(point);
            mnFiltros.Show(point);
        }

        /// <summary>
        /// Items are matched by reference; a click on any other item is ignored.
        /// </summary>
        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (ReferenceEquals(e.ClickedItem, miClientesFornecedores))
            {
                viewModel.SelecionaClientesFornecedores();
                return;
            }

            if (ReferenceEquals(e.ClickedItem, miEmpresas))
            {
                viewModel.SelecionaEmpresas();
                return;
            }

            if (ReferenceEquals(e.ClickedItem, miPeriodo))
            {
                viewModel.SelecionaPeriodo();
                return;
            }

            if (ReferenceEquals(e.ClickedItem, miContasContabeis))
            {
                viewModel.SelecionaContasContabeis();
                return;
            }
        }

        private void lbClienteFornecedor_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaClientesFornecedores();
        }

        private void lbEmpresa_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void lbPeriodo_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodo();
        }

        private void lbContaContabil_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaContasContabeis();
        }

        /// <summary>
        /// These handlers only clear the view-model flags, which are bound to the buttons' Visible
        /// property.
        /// </summary>
        private void lbEmpresa_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarEmpresas = false;
        }

        private void lbPeriodo_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarPeriodo = false;
        }

        private void lbContaContabil_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarContasContabeis = false;
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid with the application name, the form title and the filter
                // descriptions. No wait cursor is shown here, but finally still resets it.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text, viewModel.DescricoesDosFiltros);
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

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var fConfiguraImpressao = new FConfiguraImpressao();
                // Cancelling the setup dialog returns early; finally still restores the cursor.
                if (fConfiguraImpressao.ShowDialog() != DialogResult.OK) return;
                showWaitCursor();
                var tamanhoPapel = fConfiguraImpressao.cbPapel.SelectedIndex;
                // The paper size is the combo's selected index, and landscape is chosen only when
                // the orientation text is exactly "Paisagem".
                var paisagem = fConfiguraImpressao.cbOrientacao.Text == "Paisagem";
                // The built PDF is written through FileWriter and the result is opened with
                // PdfViewer.
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(tamanhoPapel, grid, "Razão de Cliente/Fornecedor", viewModel.DescricoesDosFiltros, Context.NomeDoAplicativo, paisagem)));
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

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            // Uses the type name as its key, the same key Load uses when applying saved column
            // preferences.
            var form = new FSelecionaColunas(GetType().Name, grid.Columns);
            form.ShowDialog();
        }

        /// <summary>
        /// Releases the component container before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls: a read-only, full-row-select grid with ten fixed columns and the
        /// correspondence column hidden, the toolbar and menus, the filter panel, the search box,
        /// the 700 ms timer and KeyPreview. Column names here are looked up by string elsewhere in
        /// the class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RazaoDeClienteFornecedorView));
            this.grid = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMovimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoReduzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FavorecidoSacado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaCorrespondencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btAlterarLancamento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.miProcurarCorrespondencias = new System.Windows.Forms.ToolStripMenuItem();
            this.miRemoverCorrespondencias = new System.Windows.Forms.ToolStripMenuItem();
            this.miMostrarNaoCorrespondidos = new System.Windows.Forms.ToolStripMenuItem();
            this.miMostrarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miProcurarCorrespondenciasPelaSoma = new System.Windows.Forms.ToolStripMenuItem();
            this.miMostrarCorrespondentesDoLancamento = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miMarcarCorrespondentes = new System.Windows.Forms.ToolStripMenuItem();
            this.miRemoverCorrespondencia = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.lbClientesFornecedores = new GRBase.components.FilterButton();
            this.lbEmpresas = new GRBase.components.FilterButton();
            this.lbPeriodo = new GRBase.components.FilterButton();
            this.lbContaContabil = new GRBase.components.FilterButton();
            this.ckIncluirPrevisoes = new System.Windows.Forms.CheckBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miClientesFornecedores = new System.Windows.Forms.ToolStripMenuItem();
            this.miEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.miContasContabeis = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data,
            this.IdMovimentacao,
            this.CodigoReduzido,
            this.Documento,
            this.FavorecidoSacado,
            this.Descricao,
            this.ValorDebito,
            this.ValorCredito,
            this.ValorSaldo,
            this.NumeroDaCorrespondencia});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 33);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(1122, 547);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 8;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Data.DefaultCellStyle = dataGridViewCellStyle6;
            this.Data.FillWeight = 27.26613F;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data.Width = 120;
            // 
            // IdMovimentacao
            // 
            this.IdMovimentacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdMovimentacao.DataPropertyName = "IdMovimentacao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IdMovimentacao.DefaultCellStyle = dataGridViewCellStyle7;
            this.IdMovimentacao.FillWeight = 27.26613F;
            this.IdMovimentacao.HeaderText = "Lanc.";
            this.IdMovimentacao.Name = "IdMovimentacao";
            this.IdMovimentacao.ReadOnly = true;
            this.IdMovimentacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CodigoReduzido
            // 
            this.CodigoReduzido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoReduzido.DataPropertyName = "CodigoReduzido";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "####";
            dataGridViewCellStyle8.NullValue = null;
            this.CodigoReduzido.DefaultCellStyle = dataGridViewCellStyle8;
            this.CodigoReduzido.HeaderText = "Conta";
            this.CodigoReduzido.Name = "CodigoReduzido";
            this.CodigoReduzido.ReadOnly = true;
            this.CodigoReduzido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Documento
            // 
            this.Documento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Documento.DataPropertyName = "Documento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Documento.DefaultCellStyle = dataGridViewCellStyle9;
            this.Documento.FillWeight = 27.26613F;
            this.Documento.HeaderText = "Doc.";
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            this.Documento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FavorecidoSacado
            // 
            this.FavorecidoSacado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FavorecidoSacado.DataPropertyName = "FavorecidoSacado";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FavorecidoSacado.DefaultCellStyle = dataGridViewCellStyle10;
            this.FavorecidoSacado.FillWeight = 35F;
            this.FavorecidoSacado.HeaderText = "Favorecido/Sacado";
            this.FavorecidoSacado.Name = "FavorecidoSacado";
            this.FavorecidoSacado.ReadOnly = true;
            this.FavorecidoSacado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle11;
            this.Descricao.FillWeight = 65F;
            this.Descricao.HeaderText = "Histórico";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorDebito
            // 
            this.ValorDebito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDebito.DataPropertyName = "ValorDebito";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.ValorDebito.DefaultCellStyle = dataGridViewCellStyle12;
            this.ValorDebito.FillWeight = 27.26613F;
            this.ValorDebito.HeaderText = "Débito";
            this.ValorDebito.Name = "ValorDebito";
            this.ValorDebito.ReadOnly = true;
            this.ValorDebito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDebito.Width = 145;
            // 
            // ValorCredito
            // 
            this.ValorCredito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorCredito.DataPropertyName = "ValorCredito";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.ValorCredito.DefaultCellStyle = dataGridViewCellStyle13;
            this.ValorCredito.FillWeight = 27.26613F;
            this.ValorCredito.HeaderText = "Crédito";
            this.ValorCredito.Name = "ValorCredito";
            this.ValorCredito.ReadOnly = true;
            this.ValorCredito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorCredito.Width = 145;
            // 
            // ValorSaldo
            // 
            this.ValorSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaldo.DataPropertyName = "ValorSaldo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ValorSaldo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorSaldo.FillWeight = 609.1371F;
            this.ValorSaldo.HeaderText = "Saldo";
            this.ValorSaldo.Name = "ValorSaldo";
            this.ValorSaldo.ReadOnly = true;
            this.ValorSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorSaldo.Width = 145;
            // 
            // NumeroDaCorrespondencia
            // 
            this.NumeroDaCorrespondencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDaCorrespondencia.DataPropertyName = "NumeroDaCorrespondencia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "#,###";
            dataGridViewCellStyle4.NullValue = null;
            this.NumeroDaCorrespondencia.DefaultCellStyle = dataGridViewCellStyle4;
            this.NumeroDaCorrespondencia.HeaderText = "Corresp.";
            this.NumeroDaCorrespondencia.Name = "NumeroDaCorrespondencia";
            this.NumeroDaCorrespondencia.ReadOnly = true;
            this.NumeroDaCorrespondencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDaCorrespondencia.Visible = false;
            this.NumeroDaCorrespondencia.Width = 60;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.RazaoDeClienteFornecedorViewModel.ItemVM);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAlterarLancamento,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.toolStripSeparator2,
            this.btExportar,
            this.toolStripSeparator4,
            this.btMaisAcoes});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1128, 50);
            this.toolBar.TabIndex = 4;
            this.toolBar.TabStop = true;
            // 
            // btAlterarLancamento
            // 
            this.btAlterarLancamento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarLancamento.Image = ((System.Drawing.Image)(resources.GetObject("btAlterarLancamento.Image")));
            this.btAlterarLancamento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterarLancamento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterarLancamento.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterarLancamento.Name = "btAlterarLancamento";
            this.btAlterarLancamento.Size = new System.Drawing.Size(45, 41);
            this.btAlterarLancamento.Text = "Alterar";
            this.btAlterarLancamento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterarLancamento.ToolTipText = "Alterar lançamento (F2)";
            this.btAlterarLancamento.Click += new System.EventHandler(this.btAlterarLancamento_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = ((System.Drawing.Image)(resources.GetObject("btExportar.Image")));
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = ((System.Drawing.Image)(resources.GetObject("mnExportarParaExcel.Image")));
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = ((System.Drawing.Image)(resources.GetObject("mnExportarParaPdf.Image")));
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSelecionarColunas,
            this.toolStripMenuItem3,
            this.miProcurarCorrespondencias,
            this.miRemoverCorrespondencias,
            this.miMostrarNaoCorrespondidos,
            this.miMostrarTodos,
            this.toolStripMenuItem1,
            this.miProcurarCorrespondenciasPelaSoma,
            this.miMostrarCorrespondentesDoLancamento,
            this.toolStripMenuItem2,
            this.miMarcarCorrespondentes,
            this.miRemoverCorrespondencia});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::PelvoVo.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(538, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(535, 6);
            // 
            // miProcurarCorrespondencias
            // 
            this.miProcurarCorrespondencias.Name = "miProcurarCorrespondencias";
            this.miProcurarCorrespondencias.Size = new System.Drawing.Size(538, 22);
            this.miProcurarCorrespondencias.Text = "Procurar correspondências";
            this.miProcurarCorrespondencias.Click += new System.EventHandler(this.miProcurarCorrespondencias_Click);
            // 
            // miRemoverCorrespondencias
            // 
            this.miRemoverCorrespondencias.Name = "miRemoverCorrespondencias";
            this.miRemoverCorrespondencias.Size = new System.Drawing.Size(538, 22);
            this.miRemoverCorrespondencias.Text = "Remover correspondências";
            this.miRemoverCorrespondencias.Click += new System.EventHandler(this.miRemoverCorrespondencias_Click);
            // 
            // miMostrarNaoCorrespondidos
            // 
            this.miMostrarNaoCorrespondidos.Name = "miMostrarNaoCorrespondidos";
            this.miMostrarNaoCorrespondidos.Size = new System.Drawing.Size(538, 22);
            this.miMostrarNaoCorrespondidos.Text = "Mostrar apenas lançamentos não correspondidos";
            this.miMostrarNaoCorrespondidos.Click += new System.EventHandler(this.miMostrarNaoCorrespondidos_Click);
            // 
            // miMostrarTodos
            // 
            this.miMostrarTodos.Name = "miMostrarTodos";
            this.miMostrarTodos.Size = new System.Drawing.Size(538, 22);
            this.miMostrarTodos.Text = "Mostrar todos os lançamentos";
            this.miMostrarTodos.Click += new System.EventHandler(this.miMostrarTodos_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(535, 6);
            // 
            // miProcurarCorrespondenciasPelaSoma
            // 
            this.miProcurarCorrespondenciasPelaSoma.Name = "miProcurarCorrespondenciasPelaSoma";
            this.miProcurarCorrespondenciasPelaSoma.Size = new System.Drawing.Size(538, 22);
            this.miProcurarCorrespondenciasPelaSoma.Text = "Procurar correspondências do lançamento selecionado (pela soma de outros lançamento" +
    "s)";
            this.miProcurarCorrespondenciasPelaSoma.Click += new System.EventHandler(this.miProcurarCorrespondenciasPelaSoma_Click);
            // 
            // miMostrarCorrespondentesDoLancamento
            // 
            this.miMostrarCorrespondentesDoLancamento.Name = "miMostrarCorrespondentesDoLancamento";
            this.miMostrarCorrespondentesDoLancamento.Size = new System.Drawing.Size(538, 22);
            this.miMostrarCorrespondentesDoLancamento.Text = "Mostrar correspondentes do lançamento selecionado";
            this.miMostrarCorrespondentesDoLancamento.Click += new System.EventHandler(this.miMostrarCorrespondentesDoLancamento_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(535, 6);
            // 
            // miMarcarCorrespondentes
            // 
            this.miMarcarCorrespondentes.Name = "miMarcarCorrespondentes";
            this.miMarcarCorrespondentes.Size = new System.Drawing.Size(538, 22);
            this.miMarcarCorrespondentes.Text = "Marcar lançamentos selecionados como correspondentes";
            this.miMarcarCorrespondentes.Click += new System.EventHandler(this.miMarcarCorrespondentes_Click);
            // 
            // miRemoverCorrespondencia
            // 
            this.miRemoverCorrespondencia.Name = "miRemoverCorrespondencia";
            this.miRemoverCorrespondencia.Size = new System.Drawing.Size(538, 22);
            this.miRemoverCorrespondencia.Text = "Remover correspondência dos lançamentos selecionados";
            this.miRemoverCorrespondencia.Click += new System.EventHandler(this.miRemoverCorrespondencia_Click);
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
            this.layoutPanel.Size = new System.Drawing.Size(1128, 583);
            this.layoutPanel.TabIndex = 10;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.lbClientesFornecedores);
            this.panelFiltros.Controls.Add(this.lbEmpresas);
            this.panelFiltros.Controls.Add(this.lbPeriodo);
            this.panelFiltros.Controls.Add(this.lbContaContabil);
            this.panelFiltros.Controls.Add(this.ckIncluirPrevisoes);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(1128, 30);
            this.panelFiltros.TabIndex = 6;
            // 
            // lbClientesFornecedores
            // 
            this.lbClientesFornecedores.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbClientesFornecedores.AutoSize = true;
            this.lbClientesFornecedores.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbClientesFornecedores.Location = new System.Drawing.Point(0, 0);
            this.lbClientesFornecedores.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbClientesFornecedores.Name = "lbClientesFornecedores";
            this.lbClientesFornecedores.Size = new System.Drawing.Size(73, 30);
            this.lbClientesFornecedores.TabIndex = 16;
            this.lbClientesFornecedores.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.lbClienteFornecedor_TextClick);
            // 
            // lbEmpresas
            // 
            this.lbEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbEmpresas.AutoSize = true;
            this.lbEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbEmpresas.Location = new System.Drawing.Point(73, 0);
            this.lbEmpresas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbEmpresas.Name = "lbEmpresas";
            this.lbEmpresas.Size = new System.Drawing.Size(73, 30);
            this.lbEmpresas.TabIndex = 15;
            this.lbEmpresas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.lbEmpresa_TextClick);
            this.lbEmpresas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.lbEmpresa_CloseIconClick);
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbPeriodo.Location = new System.Drawing.Point(146, 0);
            this.lbPeriodo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Size = new System.Drawing.Size(73, 30);
            this.lbPeriodo.TabIndex = 13;
            this.lbPeriodo.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.lbPeriodo_TextClick);
            this.lbPeriodo.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.lbPeriodo_CloseIconClick);
            // 
            // lbContaContabil
            // 
            this.lbContaContabil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaContabil.AutoSize = true;
            this.lbContaContabil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbContaContabil.Location = new System.Drawing.Point(219, 0);
            this.lbContaContabil.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbContaContabil.Name = "lbContaContabil";
            this.lbContaContabil.Size = new System.Drawing.Size(73, 30);
            this.lbContaContabil.TabIndex = 18;
            this.lbContaContabil.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.lbContaContabil_TextClick);
            this.lbContaContabil.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.lbContaContabil_CloseIconClick);
            // 
            // ckIncluirPrevisoes
            // 
            this.ckIncluirPrevisoes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ckIncluirPrevisoes.AutoSize = true;
            this.ckIncluirPrevisoes.Location = new System.Drawing.Point(295, 8);
            this.ckIncluirPrevisoes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.ckIncluirPrevisoes.Name = "ckIncluirPrevisoes";
            this.ckIncluirPrevisoes.Size = new System.Drawing.Size(104, 17);
            this.ckIncluirPrevisoes.TabIndex = 17;
            this.ckIncluirPrevisoes.Text = "Incluir previsões";
            this.ckIncluirPrevisoes.UseVisualStyleBackColor = true;
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::PelvoVo.Properties.Resources.filter;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(405, 4);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new System.EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(430, 0);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(865, 15);
            this.tbLocalizar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(261, 21);
            this.tbLocalizar.TabIndex = 17;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // mnFiltros
            // 
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miClientesFornecedores,
            this.miEmpresas,
            this.miPeriodo,
            this.miContasContabeis});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(191, 92);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miClientesFornecedores
            // 
            this.miClientesFornecedores.Name = "miClientesFornecedores";
            this.miClientesFornecedores.Size = new System.Drawing.Size(190, 22);
            this.miClientesFornecedores.Text = "Clientes/fornecedores";
            // 
            // miEmpresas
            // 
            this.miEmpresas.Name = "miEmpresas";
            this.miEmpresas.Size = new System.Drawing.Size(190, 22);
            this.miEmpresas.Text = "Empresas";
            // 
            // miPeriodo
            // 
            this.miPeriodo.Name = "miPeriodo";
            this.miPeriodo.Size = new System.Drawing.Size(190, 22);
            this.miPeriodo.Text = "Período";
            // 
            // miContasContabeis
            // 
            this.miContasContabeis.Name = "miContasContabeis";
            this.miContasContabeis.Size = new System.Drawing.Size(190, 22);
            this.miContasContabeis.Text = "Conta contábil";
            // 
            // RazaoDeClienteFornecedorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 633);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "RazaoDeClienteFornecedorView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "033 - Razão de cliente/fornecedor";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
