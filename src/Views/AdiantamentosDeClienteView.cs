/*
 * Shows a customer's advance entries in a read-only grid, with filter chips, a delayed search box,
 * Excel and PDF export, and transfer and sales-contract link actions. The constructor builds the
 * controls and then creates the view model, passing it this form and the initial filter. On Load,
 * the base-class hooks run in a fixed order (data sources, bindings, permissions) and saved column
 * preferences are applied. Most handlers forward to the view model and pass it the selected grid
 * row indexes. The view model holds this form and can ask the user to pick a sales contract
 * through SelecionaContratoDeVendaDeGraos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.selecao;
using IxsaVan.selecao.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    public class AdiantamentosDeClienteView : GenericFormChild, IAdiantamentosDeClienteView
    {
        /// <summary>
        /// The one view model behind the grid, the chips and the menu permissions. It is created
        /// once in the constructor and never replaced.
        /// </summary>
        private readonly AdiantamentosDeClienteViewModel viewModel;
        private IContainer components;
        private ToolStrip toolBar;
        private DataGridView grid;
        private BindingSource bindingSource;
        private ToolStripButton btAlterarLancamento;
        private ToolStripButton btAtualizar;
        private ToolStripDropDownButton btMaisAcoes;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private TableLayoutPanel layoutPanel;
        private FlowLayoutPanel panelFiltros;
        private IxsaVan.components.FilterButton lbEmpresa;
        private IxsaVan.components.FilterButton lbCliente;
        private IxsaVan.components.FilterButton lbPeriodo;
        private Button btAdicionarFiltro;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        private TextBox tbLocalizar;
        private Timer timer;
        private ContextMenuStrip mnFiltros;
        private ToolStripMenuItem miPeriodo;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem miVincularContratoDeVenda;
        private ToolStripMenuItem miDesvincularContratoDeVenda;
        private ToolStripSeparator Separator1;
        private ToolStripMenuItem mnSelecionarColunas;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton btTransferir;
        private ToolStripMenuItem miTransferirAdiantamentoParaOutroCliente;
        private ToolStripMenuItem miTransferirAdiantamentoParaOutraEmpresa;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn IdMovimentacao;
        private DataGridViewTextBoxColumn Documento;
        private DataGridViewTextBoxColumn NumeroDoContrato;
        private DataGridViewTextBoxColumn Descricao;
        private DataGridViewTextBoxColumn ValorDebito;
        private DataGridViewTextBoxColumn ValorCredito;
        private DataGridViewTextBoxColumn ValorSaldo;

        #region Inicialização

        public AdiantamentosDeClienteView(FiltroDeAdiantamentosDeClienteDTO filtro)
        {
            // The controls are built before the view model exists, so they are already in place
            // whenever the view model uses this view.
            InitializeComponent();
            viewModel = new AdiantamentosDeClienteViewModel(this, filtro);
        }

        public override void AtribuiDataSources()
        {
            // This replaces the designer's bindingSource with the view model's items.
            // AutoGenerateColumns is false, so only the eight designer columns appear, and each is
            // filled by its DataPropertyName.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Each chip's inner Text control follows the named view-model property. The chips are
            // therefore refreshed through data binding, not set by hand.
            lbCliente.Text.DataBindings.Add("Text", viewModel, "NomeDoCliente");
            lbEmpresa.Text.DataBindings.Add("Text", viewModel, "NomesDaEmpresa");
            lbPeriodo.Text.DataBindings.Add("Text", viewModel, "DescricaoDoPeriodo");
            // The period chip's visibility and the Ok/Cancel panel's visibility follow view-model
            // flags. Clearing IsFiltrarPeriodo therefore hides the chip.
            lbPeriodo.DataBindings.Add("Visible", viewModel, "IsFiltrarPeriodo");
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
        }

        public override void AtribuiPermissoes()
        {
            // The flags are read only when this runs, which in this class is once, during Load.
            miVincularContratoDeVenda.Enabled = viewModel.IsVinculacaoPermitida;
            miDesvincularContratoDeVenda.Enabled = viewModel.IsDesvinculacaoPermitida;
        }

        #endregion

        #region IAdiantamentosDeClienteView

        /// <summary>
        /// Shows the contract picker as a modal dialog. It returns the chosen contract only when
        /// the dialog ends with OK, and null otherwise; the dialog is disposed before returning.
        /// </summary>
        public ContratoDeVendaDeGraosProxy SelecionaContratoDeVendaDeGraos(List<ContratoDeVendaDeGraosProxy> contratos)
        {
            var view = new SelecaoDeContratoDeVendaDeGraosView(contratos);
            view.ShowDialog();
            var contratoSelecionado = view.DialogResult == DialogResult.OK ? view.ContratoSelecionado : null;
            view.Dispose();
            return contratoSelecionado;
        }
        #endregion

        #region Eventos de controle
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            // Preferences are keyed by the class name, the same key that FSelecionaColunas
            // receives in mnSelecionarColunas_Click, so choices made there apply here.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            // The client and company chips have no close icon, so only the period filter can be
            // removed by the user.
            lbCliente.CloseIcon.Visible = false;
            lbEmpresa.CloseIcon.Visible = false;
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form gets these keys even while the grid or the search
            // box has focus.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btAlterarLancamento_Click(btAlterarLancamento, e);
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, e);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        #endregion

        #region Eventos de navegação

        private void btAlterarLancamento_Click(object sender, EventArgs e)
        {
            // Saves the scroll position so it can be restored after the view model updates the
            // rows. It is restored only if the index still falls inside the new row count. For
            // example, if the first shown row was 40 and only 30 rows remain, the position is not
            // restored; an empty grid reports -1, which is also skipped.
            var primeiraLinhaExibida = grid.FirstDisplayedScrollingRowIndex;
            viewModel.AlteraLancamento(DataGridFacilities.SelectedIndexes(grid));
            if (primeiraLinhaExibida >= 0 && primeiraLinhaExibida < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = primeiraLinhaExibida;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The EventArgs is null here, which is harmless because the edit handler never reads
            // it.
            btAlterarLancamento_Click(sender, null);
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the timer fire only once per pause in typing.
                timer.Stop();
                showWaitCursor();
                // The view model does the search when this property is set. Any exception is shown
                // to the user, and the cursor is reset in every case.
                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer on every keystroke delays the search until 700 ms after the
            // last change. Typing "abc" quickly therefore triggers only one search.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows, the arrow keys stay with the text box.
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Down:
                    grid.Focus();
                    // Focus moves to the grid, and the arrow key is re-sent there so the selection
                    // moves one row. Handled stays false, so the text box also sees the original
                    // key.
                    SendKeys.Send("{DOWN}");
                    break;
                case Keys.Up:
                    grid.Focus();
                    SendKeys.Send("{UP}");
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

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button sendingButton = (Button)sender;
            // The point (0, Height) is the button's bottom-left corner. It is converted to screen
            // coordinates so the menu opens just below the button.
            Point position = new Point(0, sendingButton.Height);
            position = sendingButton.PointToScreen(position);
            mnFiltros.Show(position);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // miPeriodo is the only item in mnFiltros.
            if (e.ClickedItem == miPeriodo)
            {
                viewModel.SelecionaPeriodo();
            }
        }

        private void lbPeriodo_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodo();
        }

        private void lbEmpresa_CloseIconClick(object sender, EventArgs e)
        {
        }

        private void lbPeriodo_CloseIconClick(object sender, EventArgs e)
        {
            // Through the binding set up in AtribuiDataBindings, this also hides the period chip.
            viewModel.IsFiltrarPeriodo = false;
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid as displayed, along with the window title and the view model's
                // filter descriptions.
                ExcelUtility.XlsViewer.View(this.grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text,
                    viewModel.DescricoesDosFiltros);
            }
            catch (Exception ex)
            {
                showMessage(ex);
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
                var dialog = new IxsaVan.generico.FConfiguraImpressao();
                // Cancelling the dialog returns before the wait cursor is shown, but the finally
                // block still resets the cursor.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                showWaitCursor();
                // The paper index is passed through unchanged. The orientation is true only when
                // the combo text equals "Paisagem"; any other text passes false.
                int tipoPapel = dialog.cbPapel.SelectedIndex;
                bool paisagem = dialog.cbOrientacao.Text == "Paisagem";
                // FileWriter stores the built document, and the path it returns is opened in the
                // PDF viewer.
                string arquivoPersistido = FileWriter.Write(PdfUtility.PdfBuilder.Build(tipoPapel, this.grid,
                    "Razão de Cliente/Fornecedor",
                    this.viewModel.DescricoesDosFiltros, Presentation.Infra.Context.Context.NomeDoAplicativo, paisagem));
                PdfUtility.PdfViewer.View(arquivoPersistido);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void miVincularContratoDeVenda_Click(object sender, EventArgs e)
        {
            // The selected row indexes let the view model find the entries to link.
            viewModel.VinculaLancamento(DataGridFacilities.SelectedIndexes(grid));
        }

        private void miDesvincularContratoDeVenda_Click(object sender, EventArgs e)
        {
            viewModel.DesvinculaLancamento(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            // Uses the same class-name key as view_Load, so selected columns persist through
            // PreferenciasDeColunasCache.
            FSelecionaColunas view = new FSelecionaColunas(this.GetType().Name, grid.Columns);
            view.ShowDialog();
        }

        private void miTransferirAdiantamentoParaOutroCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The scroll restore has no range check here. Any exception, whether from the
                // transfer or from restoring the row, is caught and ends the handler with no
                // message.
                var primeiraLinhaExibida = grid.FirstDisplayedScrollingRowIndex;
                viewModel.TransfereAdiantamentoParaOutroCliente();
                grid.FirstDisplayedScrollingRowIndex = primeiraLinhaExibida;
            }
            catch
            {
            }
        }

        private void miTransferirAdiantamentoParaOutraEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                // Works the same as the client transfer, but calls the view model's company
                // transfer.
                var primeiraLinhaExibida = grid.FirstDisplayedScrollingRowIndex;
                viewModel.TransfereAdiantamentoParaOutraEmpresa();
                grid.FirstDisplayedScrollingRowIndex = primeiraLinhaExibida;
            }
            catch
            {
            }
        }
        #endregion

        #region Código gerado automaticamente pelo Windows Forms Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the bindingSource, the timer and mnFiltros, so
            // disposing it releases all three.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdiantamentosDeClienteView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid = new System.Windows.Forms.DataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btAlterarLancamento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btTransferir = new System.Windows.Forms.ToolStripDropDownButton();
            this.miTransferirAdiantamentoParaOutroCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.miTransferirAdiantamentoParaOutraEmpresa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.miVincularContratoDeVenda = new System.Windows.Forms.ToolStripMenuItem();
            this.miDesvincularContratoDeVenda = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCliente = new IxsaVan.components.FilterButton();
            this.lbEmpresa = new IxsaVan.components.FilterButton();
            this.lbPeriodo = new IxsaVan.components.FilterButton();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMovimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Documento,
            this.NumeroDoContrato,
            this.Descricao,
            this.ValorDebito,
            this.ValorCredito,
            this.ValorSaldo});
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
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.AdiantamentosDeClienteViewModel.ItemVM);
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
            this.toolStripSeparator3,
            this.btTransferir,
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // btTransferir
            // 
            this.btTransferir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miTransferirAdiantamentoParaOutroCliente,
            this.miTransferirAdiantamentoParaOutraEmpresa});
            this.btTransferir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTransferir.Image = global::PelvoVo.Properties.Resources.application_go;
            this.btTransferir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btTransferir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btTransferir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btTransferir.Name = "btTransferir";
            this.btTransferir.Size = new System.Drawing.Size(68, 41);
            this.btTransferir.Text = "Transferir";
            this.btTransferir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // miTransferirAdiantamentoParaOutroCliente
            // 
            this.miTransferirAdiantamentoParaOutroCliente.Name = "miTransferirAdiantamentoParaOutroCliente";
            this.miTransferirAdiantamentoParaOutroCliente.Size = new System.Drawing.Size(234, 22);
            this.miTransferirAdiantamentoParaOutroCliente.Text = "Transferir para outro cliente...";
            this.miTransferirAdiantamentoParaOutroCliente.Click += new System.EventHandler(this.miTransferirAdiantamentoParaOutroCliente_Click);
            // 
            // miTransferirAdiantamentoParaOutraEmpresa
            // 
            this.miTransferirAdiantamentoParaOutraEmpresa.Name = "miTransferirAdiantamentoParaOutraEmpresa";
            this.miTransferirAdiantamentoParaOutraEmpresa.Size = new System.Drawing.Size(234, 22);
            this.miTransferirAdiantamentoParaOutraEmpresa.Text = "Transferir para outra empresa...";
            this.miTransferirAdiantamentoParaOutraEmpresa.Click += new System.EventHandler(this.miTransferirAdiantamentoParaOutraEmpresa_Click);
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
            this.miVincularContratoDeVenda,
            this.miDesvincularContratoDeVenda,
            this.Separator1,
            this.mnSelecionarColunas});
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
            // miVincularContratoDeVenda
            // 
            this.miVincularContratoDeVenda.Image = global::PelvoVo.Properties.Resources.link_add;
            this.miVincularContratoDeVenda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miVincularContratoDeVenda.Name = "miVincularContratoDeVenda";
            this.miVincularContratoDeVenda.Size = new System.Drawing.Size(230, 22);
            this.miVincularContratoDeVenda.Text = "Vincular contrato de venda...";
            this.miVincularContratoDeVenda.Click += new System.EventHandler(this.miVincularContratoDeVenda_Click);
            // 
            // miDesvincularContratoDeVenda
            // 
            this.miDesvincularContratoDeVenda.Image = global::PelvoVo.Properties.Resources.link_delete;
            this.miDesvincularContratoDeVenda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miDesvincularContratoDeVenda.Name = "miDesvincularContratoDeVenda";
            this.miDesvincularContratoDeVenda.Size = new System.Drawing.Size(230, 22);
            this.miDesvincularContratoDeVenda.Text = "Desvincular contrato de venda";
            this.miDesvincularContratoDeVenda.Click += new System.EventHandler(this.miDesvincularContratoDeVenda_Click);
            // 
            // Separator1
            // 
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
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
            this.panelFiltros.Controls.Add(this.lbCliente);
            this.panelFiltros.Controls.Add(this.lbEmpresa);
            this.panelFiltros.Controls.Add(this.lbPeriodo);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(1128, 30);
            this.panelFiltros.TabIndex = 6;
            // 
            // lbCliente
            // 
            this.lbCliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCliente.AutoSize = true;
            this.lbCliente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbCliente.Location = new System.Drawing.Point(0, 0);
            this.lbCliente.Margin = new System.Windows.Forms.Padding(0);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(73, 30);
            this.lbCliente.TabIndex = 16;
            // 
            // lbEmpresa
            // 
            this.lbEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbEmpresa.AutoSize = true;
            this.lbEmpresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbEmpresa.Location = new System.Drawing.Point(73, 0);
            this.lbEmpresa.Margin = new System.Windows.Forms.Padding(0);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(73, 30);
            this.lbEmpresa.TabIndex = 15;
            this.lbEmpresa.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.lbEmpresa_CloseIconClick);
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lbPeriodo.Location = new System.Drawing.Point(146, 0);
            this.lbPeriodo.Margin = new System.Windows.Forms.Padding(0);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Size = new System.Drawing.Size(73, 30);
            this.lbPeriodo.TabIndex = 13;
            this.lbPeriodo.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.lbPeriodo_TextClick);
            this.lbPeriodo.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.lbPeriodo_CloseIconClick);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::PelvoVo.Properties.Resources.filter;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(222, 4);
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
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(247, 0);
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
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(863, 15);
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
            this.miPeriodo});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(116, 26);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miPeriodo
            // 
            this.miPeriodo.Name = "miPeriodo";
            this.miPeriodo.Size = new System.Drawing.Size(115, 22);
            this.miPeriodo.Text = "Período";
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Data.DefaultCellStyle = dataGridViewCellStyle4;
            this.Data.FillWeight = 27.26613F;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data.Width = 70;
            // 
            // IdMovimentacao
            // 
            this.IdMovimentacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdMovimentacao.DataPropertyName = "IdMovimentacao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IdMovimentacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.IdMovimentacao.FillWeight = 27.26613F;
            this.IdMovimentacao.HeaderText = "Lanc.";
            this.IdMovimentacao.Name = "IdMovimentacao";
            this.IdMovimentacao.ReadOnly = true;
            this.IdMovimentacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdMovimentacao.Width = 70;
            // 
            // Documento
            // 
            this.Documento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Documento.DataPropertyName = "Documento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Documento.DefaultCellStyle = dataGridViewCellStyle6;
            this.Documento.FillWeight = 27.26613F;
            this.Documento.HeaderText = "Doc.";
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            this.Documento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NumeroDoContrato
            // 
            this.NumeroDoContrato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoContrato.DataPropertyName = "NumeroDoContrato";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDoContrato.DefaultCellStyle = dataGridViewCellStyle7;
            this.NumeroDoContrato.HeaderText = "Contrato";
            this.NumeroDoContrato.Name = "NumeroDoContrato";
            this.NumeroDoContrato.ReadOnly = true;
            this.NumeroDoContrato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoContrato.Width = 56;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.ValorDebito.DefaultCellStyle = dataGridViewCellStyle9;
            this.ValorDebito.FillWeight = 27.26613F;
            this.ValorDebito.HeaderText = "Débito";
            this.ValorDebito.Name = "ValorDebito";
            this.ValorDebito.ReadOnly = true;
            this.ValorDebito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorCredito
            // 
            this.ValorCredito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorCredito.DataPropertyName = "ValorCredito";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.ValorCredito.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValorCredito.FillWeight = 27.26613F;
            this.ValorCredito.HeaderText = "Crédito";
            this.ValorCredito.Name = "ValorCredito";
            this.ValorCredito.ReadOnly = true;
            this.ValorCredito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValorSaldo
            // 
            this.ValorSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaldo.DataPropertyName = "ValorSaldo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ValorSaldo.DefaultCellStyle = dataGridViewCellStyle11;
            this.ValorSaldo.FillWeight = 609.1371F;
            this.ValorSaldo.HeaderText = "Saldo";
            this.ValorSaldo.Name = "ValorSaldo";
            this.ValorSaldo.ReadOnly = true;
            this.ValorSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AdiantamentosDeClienteView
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
            this.Name = "AdiantamentosDeClienteView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "098 - Adiantamentos de cliente";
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
        #endregion
        #endregion
    }
}
