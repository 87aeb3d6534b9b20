/*
 * Provides the modal WinForms form for editing one payment authorization. The constructor builds
 * the controls and hands the DTO, the account list and the consult flag to a view model that also
 * receives this form. On Load, the form binds its grid and fields to that view model. Links, keys
 * and buttons pass the selected grid row index to the view model. The public dialog methods open
 * child windows and return their result, or null or false when the user cancels. The row at
 * Itens.LastIndex is painted bold and cannot be edited.
 */
namespace PelvoVo.Views {
#region 

    using DataTransfer.DTO;

    using GRBase.components;
    using GRBase.generico;
    using GRBase.selecao;

    using PelvoVo.Interfaces;
    using PelvoVo.Properties;

    using Domain.entity;

    using Facilities.classes;

    using Infra;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using ViewModels;

#endregion
    public class AutorizacaoDePagamentoView : GenericFormModal, IAutorizacaoDePagamentoView {
        #region Campos
        /// <summary>
        /// The single source of state for the form; every data source, binding and user action goes
        /// through it, and it is created once in the constructor.
        /// </summary>
        private readonly AutorizacaoDePagamentoViewModel viewModel;

        private IContainer components;
        private Button btCancelar;
        private Button btSalvar;
        private Label lbDataDeReferencia;
        private Panel panelBotoes;
        private Panel panelDados;
        private TableLayoutPanel panelInterno;
        private Label lbContaCorrente;
        private DateTextBox tbDataDeReferencia;
        private Label lbId;
        private Label label2;
        private DataGridView gridItens;
        private Panel panelProdutos;
        private LookupTextBox tbContaCorrente;
        private BindingSource bindingSource;
        private LinkLabel lkIncluir;
        private LinkLabel lkExcluir;
        private Button btExportarParaPdf;
        private Button btExportarParaExcel;
        private Label lbSaldoAtual;
        private Label lbSaldoProjetado;
        private Label lbValorDoSaldoProjetado;
        private Label lbValorDoSaldoAtual;
        private Label lbMovimentacaoFutura;
        private Label lbValorDaMovimentacaoFutura;
        private LinkLabel lkLancarCodigoDeBarras;
        private ToolTip toolTip;
        private FlowLayoutPanel panelFuncoes;
        private LinkLabel lkRemoverCodigoDeBarras;
        private FlowLayoutPanel panelAcoes;
        private CheckBox ckPagamentoAutorizado;
        private LinkLabel lkConsultar;
        private Button btOpcoes;
        private ContextMenuStrip mnOpcoes;
        private ToolStripMenuItem miMostrarSaldoDaConta;
        private LinkLabel lkSelecionarColunas;
        private LinkLabel lkAlterar;
        private DataGridViewTextBoxColumn IdContaAPagar;
        private DataGridViewTextBoxColumn NumeroDocumento;
        private DataGridViewTextBoxColumn FormaDeCobranca;
        private DataGridViewTextBoxColumn SituacaoDoCodigoDeBarras;
        private DataGridViewTextBoxColumn DataDeVencimento;
        private DataGridViewTextBoxColumn NomeDoFornecedor;
        private DataGridViewTextBoxColumn Observacoes;
        private DataGridViewTextBoxColumn TipoDeConta;
        private DataGridViewTextBoxColumn CodigoENomeDoBanco;
        private DataGridViewTextBoxColumn CodigoAgencia;
        private DataGridViewTextBoxColumn NumeroContaCorrente;
        private DataGridViewTextBoxColumn ChavesPix;
        private DataGridViewTextBoxColumn NomeDoFavorecido;
        private DataGridViewTextBoxColumn ValorTotal;
        private DataGridViewTextBoxColumn SaldoAPagar;
        private DataGridViewTextBoxColumn ValorAutorizado;
        #endregion

        #region Construtores
        /// <summary>
        /// InitializeComponent runs first so every control exists before the view model is built
        /// with this form. Bindings are attached later, in Load, not here.
        /// </summary>
        public AutorizacaoDePagamentoView(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta) {
            InitializeComponent();

            viewModel = new AutorizacaoDePagamentoViewModel(this, autorizacao, contasCorrentes, modoConsulta);
        }
        #endregion

        #region AtribuiDataSources
        /// <summary>
        /// Replaces the design-time BindingSource set in InitializeComponent with the view model's
        /// item list. AutoGenerateColumns is false, so the designer columns are matched to item
        /// properties by DataPropertyName.
        /// </summary>
        public override void AtribuiDataSources() {
            tbContaCorrente.DataSource = viewModel.ContasCorrentes;

            gridItens.DataSource = viewModel.Itens;
        }
        #endregion

        #region AtribuiDataBindings
        /// <summary>
        /// Must run only once per form, because adding a second binding for the same control
        /// property throws. OnPropertyChanged pushes edits to the view model as the user types or
        /// clicks. The account text uses Never, so the view model sets the text but typing never
        /// writes it back; the account itself is chosen through SelectedId. The "#,##0.00" format
        /// shows 1234.5 as 1,234.50 under an invariant-style culture, with separators following the
        /// current culture. Bindings without a mode use the default, which updates on validation.
        /// </summary>
        public override void AtribuiDataBindings() {
            lbId                               .DataBindings.Add("Text",                   viewModel, "Id");
            ckPagamentoAutorizado              .DataBindings.Add("Checked",                viewModel, "PagamentoAutorizado",            true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataDeReferencia.TextBox         .DataBindings.Add("Text",                   viewModel, "DataDeReferencia",               true, DataSourceUpdateMode.OnPropertyChanged);
            tbContaCorrente.TextBox            .DataBindings.Add("Text",                   viewModel, "DescricaoDaContaCorrente",       true, DataSourceUpdateMode.Never);
            lbValorDoSaldoAtual                .DataBindings.Add("Text",                   viewModel, "ValorDoSaldoAtual",              true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            lbValorDaMovimentacaoFutura        .DataBindings.Add("Text",                   viewModel, "ValorDaMovimentacaoFutura",      true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            lbValorDoSaldoProjetado            .DataBindings.Add("Text",                   viewModel, "ValorDoSaldoProjetado",          true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");

            tbContaCorrente                    .DataBindings.Add("SelectedId",             viewModel, "IdContaCorrente",                true, DataSourceUpdateMode.OnPropertyChanged);

            lbId                               .DataBindings.Add("Visible",                viewModel, "IsIdVisivel");
            lbSaldoAtual                       .DataBindings.Add("Visible",                viewModel, "IsSaldosVisiveis");
            lbValorDoSaldoAtual                .DataBindings.Add("Visible",                viewModel, "IsSaldosVisiveis");
            lbMovimentacaoFutura               .DataBindings.Add("Visible",                viewModel, "IsSaldosVisiveis");
            lbValorDaMovimentacaoFutura        .DataBindings.Add("Visible",                viewModel, "IsSaldosVisiveis");
            lbSaldoProjetado                   .DataBindings.Add("Visible",                viewModel, "IsSaldosVisiveis");
            lbValorDoSaldoProjetado            .DataBindings.Add("Visible",                viewModel, "IsSaldosVisiveis");
            btSalvar                           .DataBindings.Add("Visible",                viewModel, "IsBotoesSalvarECancelarVisiveis");
            btCancelar                         .DataBindings.Add("Visible",                viewModel, "IsBotoesSalvarECancelarVisiveis");

            tbContaCorrente                    .DataBindings.Add("Enabled",                viewModel, "IsContaCorrenteHabilitada");
            ckPagamentoAutorizado              .DataBindings.Add("Enabled",                viewModel, "IsAutorizacaoHabilitada");
            lkAlterar                          .DataBindings.Add("Enabled",                viewModel, "IsAlteracaoDeTitulosHabilitada");
        }
        #endregion

        #region SelecionaContasAPagar
        /// <summary>
        /// The selection window is WPF, so its nullable DialogResult is read with
        /// GetValueOrDefault: both false and null (closed without a result) return null. Setting
        /// Owner through WindowInteropHelper ties the WPF window to this WinForms handle so it
        /// stays in front of the form while ShowDialog blocks.
        /// </summary>
        public List<ContasAPagarDTO.Item> SelecionaContasAPagar(int idEmpresa) {
            var view = new SelecaoDeContasParaAutorizacaoDePagamentoView(idEmpresa);
            new System.Windows.Interop.WindowInteropHelper(view).Owner = Handle;
            view.ShowDialog();

            if (!view.DialogResult.GetValueOrDefault())
                return null;

            return view.ContasSelecionadas;
        }
        #endregion

        #region EditaCodigoDeBarras
        /// <summary>
        /// Returns null when the barcode dialog closes with anything other than OK, so callers must
        /// treat null as "no change".
        /// </summary>
        public string EditaCodigoDeBarras() {
            var view = new CodigoDeBarrasView();
            view.ShowDialog();

            if (view.DialogResult != System.Windows.Forms.DialogResult.OK)
                return null;

            return view.CodigoDeBarras;
        }
        #endregion

        #region EditaContaAPagar
        /// <summary>
        /// Returns true only when the edit dialog reports OK; any other close result yields false.
        /// </summary>
        public bool EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta) {
            Form view = new FEditaContaAPagar(contaAPagar, isModoConsulta);
            view.ShowDialog();
            
            return view.DialogResult == DialogResult.OK;
        }
        #endregion

        #region view_Load
        /// <summary>
        /// Sizes the form to the working area less 40 pixels on each axis, so a 1920x1040 working
        /// area gives 1880x1000. MinimumSize (1000x714) still applies on smaller screens. Column
        /// preferences are applied after the data source is set, using the type name as key, the
        /// same key the column selector uses. Setting the menu item's Checked raises CheckedChanged
        /// when the value differs, which writes the same value back to the view model. The final
        /// call starts the grid with the inactive selection colour, because focus goes to the
        /// account box.
        /// </summary>
        private void view_Load(object sender, EventArgs e) {
            Width = SystemInformation.WorkingArea.Width - 40;
            Height = SystemInformation.WorkingArea.Height - 40;

            CenterToScreen();
            AtribuiDataSources();
            AtribuiDataBindings();
            
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, gridItens.Columns);
            
            miMostrarSaldoDaConta.Checked = viewModel.IsMostrarSaldoDaConta;
            tbContaCorrente.Focus();
            gridItens_Leave(gridItens, null);
        }
        #endregion

        #region view_KeyDown
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Any Ctrl,
        /// Shift or Alt combination is ignored, so Shift+Delete or Ctrl+Insert keep their usual
        /// text meaning.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e) {
            if (e.Modifiers != 0)
                return;

            switch (e.KeyCode) {
                case Keys.Insert:
                    viewModel.IncluiTitulos();
                    return;

                case Keys.Delete:
                    // While a cell is being edited, or focus is outside the grid, Delete must edit
                    // the text, not remove the bill.
                    if (gridItens.IsCurrentCellInEditMode || !gridItens.ContainsFocus)
                        return;

                    // MultiSelect is off and selection is by cell, so the first selected cell
                    // holds the only selected row. F2 and F3 below do not check focus, unlike
                    // Delete.
                    if (gridItens.SelectedCells.Count > 0)
                        viewModel.ExcluiTitulo(gridItens.SelectedCells[0].RowIndex);
                    return;

                case Keys.F2:
                    if (gridItens.SelectedCells.Count > 0)
                        viewModel.AlteraTitulo(gridItens.SelectedCells[0].RowIndex);
                    return;

                case Keys.F3:
                    if (gridItens.SelectedCells.Count > 0)
                        viewModel.LancaCodigoDeBarras(gridItens.SelectedCells[0].RowIndex);
                    return;
            }
        }
        #endregion

        #region gridItens_Leave
        /// <summary>
        /// DefaultCellStyle is shared by every cell, so this recolours the whole selection as
        /// inactive when focus leaves the grid. CellEnter restores the highlight colour.
        /// </summary>
        private void gridItens_Leave(object sender, EventArgs e) {
            gridItens.DefaultCellStyle.SelectionBackColor = SystemColors.InactiveCaption;
        }
        #endregion

        #region gridItens_CellEnter
        private void gridItens_CellEnter(object sender, DataGridViewCellEventArgs e) {
            gridItens.DefaultCellStyle.SelectionBackColor = SystemColors.MenuHighlight;
        }
        #endregion

        #region gridItens_DataError
        /// <summary>
        /// Handling this event replaces the grid's default error dialog with the form's message
        /// box. ThrowException is left at its default, so the exception is not rethrown.
        /// </summary>
        private void gridItens_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            showMessage(e.Exception);
            
            e.Cancel = false;
        }
        #endregion

        #region gridItens_ColumnHeaderMouseClick
        /// <summary>
        /// Most columns are NotSortable, so the grid does not reorder those rows itself. The header
        /// click still fires and passes the column's bound property name to the view model to sort.
        /// </summary>
        private void gridItens_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            viewModel.Ordena(gridItens.Columns[e.ColumnIndex].DataPropertyName);
        }
        #endregion

        #region lkIncluir_LinkClicked
        private void lkIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            viewModel.IncluiTitulos();
            // Selects index RowCount - 2, the row just before the final one (with 6 rows, index
            // 4). Focus then moves into the grid so the new selection shows in the active colour.
            DataGridFacilities.SelectRow(gridItens, gridItens.RowCount - 2);
            gridItens.Focus();
        }
        #endregion

        #region lkAlterar_LinkClicked
        private void lkAlterar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Gets the row from the DataGridFacilities helper rather than SelectedCells, so the
            // helper and the view model handle the case where no row is selected.
            viewModel.AlteraTitulo(DataGridFacilities.SelectedIndex(gridItens));
        }
        #endregion

        #region lkExcluir_LinkClicked
        private void lkExcluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            viewModel.ExcluiTitulo(DataGridFacilities.SelectedIndex(gridItens));
        }
        #endregion

        #region lkConsultar_LinkClicked
        private void lkConsultar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            viewModel.ConsultaTitulo(DataGridFacilities.SelectedIndex(gridItens));
        }
        #endregion

        #region lkLancarCodigoDeBarras_LinkClicked
        private void lkLancarCodigoDeBarras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Does nothing when no cell is selected, matching the F3 key path.
            if (gridItens.SelectedCells.Count > 0)
                viewModel.LancaCodigoDeBarras(gridItens.SelectedCells[0].RowIndex);
        }
        #endregion

        #region lkRemoverCodigoDeBarras_LinkClicked
        private void lkRemoverCodigoDeBarras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (gridItens.SelectedCells.Count > 0)
                viewModel.RemoveCodigoDeBarras(gridItens.SelectedCells[0].RowIndex);
        }
        #endregion

        #region lkSelecionarColunas_LinkClicked
        private void lkSelecionarColunas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The selector receives the same type-name key used in Load and works on the live
            // column collection. The grid is repainted only when the user confirms with OK.
            var view = new FSelecionaColunas(GetType().Name, gridItens.Columns);

            if (view.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            gridItens.Refresh();
        }
        #endregion

        #region btExportarParaExcel_Click
        private void btExportarParaExcel_Click(object sender, EventArgs e) {
            // The wait cursor is restored in finally even when the export throws. Errors are shown
            // to the user and not propagated out of the click handler.
            try {
                showWaitCursor();
                ExcelUtility.XlsViewer.View(gridItens, viewModel.TituloDoRelatorio, null, viewModel.DescricoesDosFiltros);
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                showDefaultCursor();
            }
        }
        #endregion

        #region btExportarParaPdf_Click
        private void btExportarParaPdf_Click(object sender, EventArgs e) {
            try {
                showWaitCursor();
                // Follows the same cursor and error handling as the Excel export. The report title
                // and filter descriptions come from the view model, so both exports share one
                // heading.
                exportToPdf(gridItens, viewModel.TituloDoRelatorio, viewModel.DescricoesDosFiltros, Presentation.Infra.Context.Context.NomeDoAplicativo, false);
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                showDefaultCursor();
            }
        }
        #endregion

        #region btOpcoes_Click
        private void btOpcoes_Click(object sender, EventArgs e) {
            // The point is relative to the button, so (0, Height) opens the menu directly under
            // its lower-left corner.
            mnOpcoes.Show(btOpcoes, new Point(0, btOpcoes.Height));
        }
        #endregion

        #region btSalvar_Click
        private void btSalvar_Click(object sender, EventArgs e) {
            // btSalvar has no DialogResult, so clicking it does not close the form by itself;
            // whether the form closes after saving depends on the view model. The button is also
            // the AcceptButton, so Enter triggers it.
            viewModel.SalvaAutorizacao(); 
        }
        #endregion

        #region miMostrarSaldoDaConta_CheckedChanged
        private void miMostrarSaldoDaConta_CheckedChanged(object sender, EventArgs e) {
            // CheckOnClick is set on the item, so each click toggles Checked and this handler
            // forwards the new state.
            viewModel.IsMostrarSaldoDaConta = miMostrarSaldoDaConta.Checked;
        }
        #endregion

        #region gridItens_CellPainting
        private void gridItens_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Runs for every cell, including headers at row -1, and bolds only cells in the row at
            // the view model's last index.
            if (e.RowIndex == viewModel.Itens.LastIndex)
                e.CellStyle.Font = Fontes.Bold;
        }
        #endregion

        #region gridItens_CellBeginEdit
        private void gridItens_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            // ValorAutorizado is the only column not marked ReadOnly, so this check is what blocks
            // editing that value on the final row.
            e.Cancel = e.RowIndex == viewModel.Itens.LastIndex;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// components owns the BindingSource, ToolTip and context menu created with it, so
        /// disposing it releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Layout is suspended while every control is configured and resumed at the end, so sizes
        /// and positions are not recalculated for each setting. The BindingSource is typed to
        /// ItemVM only to describe the columns until AtribuiDataSources replaces the grid's source.
        /// btCancelar carries DialogResult.Cancel and is the CancelButton, so Esc or a click closes
        /// the dialog. KeyPreview routes keys to view_KeyDown. Load is wired here, and that is
        /// where bindings are attached.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var estiloCabecalho = new DataGridViewCellStyle();
            var estiloPadrao = new DataGridViewCellStyle();
            var estiloIdContaAPagar = new DataGridViewCellStyle();
            var estiloNumeroDocumento = new DataGridViewCellStyle();
            var estiloFormaDeCobranca = new DataGridViewCellStyle();
            var estiloSituacaoDoCodigoDeBarras = new DataGridViewCellStyle();
            var estiloDataDeVencimento = new DataGridViewCellStyle();
            var estiloNomeDoFornecedor = new DataGridViewCellStyle();
            var estiloObservacoes = new DataGridViewCellStyle();
            var estiloTipoDeConta = new DataGridViewCellStyle();
            var estiloCodigoENomeDoBanco = new DataGridViewCellStyle();
            var estiloCodigoAgencia = new DataGridViewCellStyle();
            var estiloNumeroContaCorrente = new DataGridViewCellStyle();
            var estiloChavesPix = new DataGridViewCellStyle();
            var estiloNomeDoFavorecido = new DataGridViewCellStyle();
            var estiloValorTotal = new DataGridViewCellStyle();
            var estiloSaldoAPagar = new DataGridViewCellStyle();
            var estiloValorAutorizado = new DataGridViewCellStyle();
            btCancelar = new Button();
            btSalvar = new Button();
            lbDataDeReferencia = new Label();
            panelBotoes = new Panel();
            panelAcoes = new FlowLayoutPanel();
            btExportarParaExcel = new Button();
            btExportarParaPdf = new Button();
            panelDados = new Panel();
            panelInterno = new TableLayoutPanel();
            lbValorDaMovimentacaoFutura = new Label();
            lbSaldoAtual = new Label();
            lbId = new Label();
            tbDataDeReferencia = new DateTextBox();
            btOpcoes = new Button();
            panelProdutos = new Panel();
            panelFuncoes = new FlowLayoutPanel();
            lkIncluir = new LinkLabel();
            lkAlterar = new LinkLabel();
            lkExcluir = new LinkLabel();
            lkConsultar = new LinkLabel();
            lkLancarCodigoDeBarras = new LinkLabel();
            lkRemoverCodigoDeBarras = new LinkLabel();
            lkSelecionarColunas = new LinkLabel();
            gridItens = new DataGridView();
            IdContaAPagar = new DataGridViewTextBoxColumn();
            NumeroDocumento = new DataGridViewTextBoxColumn();
            FormaDeCobranca = new DataGridViewTextBoxColumn();
            SituacaoDoCodigoDeBarras = new DataGridViewTextBoxColumn();
            DataDeVencimento = new DataGridViewTextBoxColumn();
            NomeDoFornecedor = new DataGridViewTextBoxColumn();
            Observacoes = new DataGridViewTextBoxColumn();
            TipoDeConta = new DataGridViewTextBoxColumn();
            CodigoENomeDoBanco = new DataGridViewTextBoxColumn();
            CodigoAgencia = new DataGridViewTextBoxColumn();
            NumeroContaCorrente = new DataGridViewTextBoxColumn();
            ChavesPix = new DataGridViewTextBoxColumn();
            NomeDoFavorecido = new DataGridViewTextBoxColumn();
            ValorTotal = new DataGridViewTextBoxColumn();
            SaldoAPagar = new DataGridViewTextBoxColumn();
            ValorAutorizado = new DataGridViewTextBoxColumn();
            bindingSource = new BindingSource(components);
            label2 = new Label();
            tbContaCorrente = new LookupTextBox();
            lbContaCorrente = new Label();
            lbValorDoSaldoAtual = new Label();
            lbSaldoProjetado = new Label();
            lbMovimentacaoFutura = new Label();
            lbValorDoSaldoProjetado = new Label();
            ckPagamentoAutorizado = new CheckBox();
            toolTip = new ToolTip(components);
            mnOpcoes = new ContextMenuStrip(components);
            miMostrarSaldoDaConta = new ToolStripMenuItem();
            panelBotoes.SuspendLayout();
            panelAcoes.SuspendLayout();
            panelDados.SuspendLayout();
            panelInterno.SuspendLayout();
            panelProdutos.SuspendLayout();
            panelFuncoes.SuspendLayout();
            ((ISupportInitialize)gridItens).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            mnOpcoes.SuspendLayout();
            SuspendLayout();
            // btCancelar
            btCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancelar.AutoSize = true;
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btCancelar.Location = new Point(888, 9);
            btCancelar.Margin = new Padding(3, 3, 0, 0);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new Size(75, 23);
            btCancelar.TabIndex = 4;
            btCancelar.Text = "&Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            // btSalvar
            btSalvar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btSalvar.AutoSize = true;
            btSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            btSalvar.Location = new Point(807, 9);
            btSalvar.Margin = new Padding(3, 3, 0, 0);
            btSalvar.Name = "btSalvar";
            btSalvar.Size = new Size(75, 23);
            btSalvar.TabIndex = 3;
            btSalvar.Text = "&Salvar";
            btSalvar.UseVisualStyleBackColor = true;
            btSalvar.Click += btSalvar_Click;
            // lbDataDeReferencia
            lbDataDeReferencia.Anchor = AnchorStyles.Left;
            lbDataDeReferencia.AutoSize = true;
            lbDataDeReferencia.ForeColor = Color.DimGray;
            lbDataDeReferencia.Location = new Point(3, 69);
            lbDataDeReferencia.Name = "lbDataDeReferencia";
            lbDataDeReferencia.Size = new Size(115, 13);
            lbDataDeReferencia.TabIndex = 1;
            lbDataDeReferencia.Text = "Data de pagamento: *";
            lbDataDeReferencia.TextAlign = ContentAlignment.MiddleRight;
            // panelBotoes
            panelBotoes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelBotoes.Controls.Add(panelAcoes);
            panelBotoes.Controls.Add(btCancelar);
            panelBotoes.Controls.Add(btSalvar);
            panelBotoes.Location = new Point(9, 633);
            panelBotoes.Margin = new Padding(0);
            panelBotoes.Name = "panelBotoes";
            panelBotoes.Size = new Size(964, 33);
            panelBotoes.TabIndex = 1;
            // panelAcoes
            panelAcoes.AutoSize = true;
            panelAcoes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelAcoes.Controls.Add(btExportarParaExcel);
            panelAcoes.Controls.Add(btExportarParaPdf);
            panelAcoes.Location = new Point(0, 3);
            panelAcoes.Margin = new Padding(0);
            panelAcoes.MinimumSize = new Size(100, 0);
            panelAcoes.Name = "panelAcoes";
            panelAcoes.Size = new Size(221, 28);
            panelAcoes.TabIndex = 9;
            // btExportarParaExcel
            btExportarParaExcel.AutoSize = true;
            btExportarParaExcel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btExportarParaExcel.Location = new Point(0, 5);
            btExportarParaExcel.Margin = new Padding(0, 5, 3, 0);
            btExportarParaExcel.Name = "btExportarParaExcel";
            btExportarParaExcel.Size = new Size(112, 23);
            btExportarParaExcel.TabIndex = 1;
            btExportarParaExcel.TabStop = false;
            btExportarParaExcel.Text = "Exportar para Excel";
            btExportarParaExcel.UseVisualStyleBackColor = true;
            btExportarParaExcel.Click += btExportarParaExcel_Click;
            // btExportarParaPdf
            btExportarParaPdf.AutoSize = true;
            btExportarParaPdf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btExportarParaPdf.Location = new Point(115, 5);
            btExportarParaPdf.Margin = new Padding(0, 5, 3, 0);
            btExportarParaPdf.Name = "btExportarParaPdf";
            btExportarParaPdf.Size = new Size(103, 23);
            btExportarParaPdf.TabIndex = 2;
            btExportarParaPdf.TabStop = false;
            btExportarParaPdf.Text = "Exportar para Pdf";
            btExportarParaPdf.UseVisualStyleBackColor = true;
            btExportarParaPdf.Click += btExportarParaPdf_Click;
            // panelDados
            panelDados.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelDados.BackColor = Color.White;
            panelDados.BorderStyle = BorderStyle.FixedSingle;
            panelDados.Controls.Add(panelInterno);
            panelDados.Location = new Point(9, 9);
            panelDados.Margin = new Padding(0);
            panelDados.Name = "panelDados";
            panelDados.Padding = new Padding(10);
            panelDados.Size = new Size(964, 624);
            panelDados.TabIndex = 0;
            // panelInterno
            panelInterno.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelInterno.ColumnCount = 2;
            panelInterno.ColumnStyles.Add(new ColumnStyle());
            panelInterno.ColumnStyles.Add(new ColumnStyle());
            panelInterno.Controls.Add(lbValorDaMovimentacaoFutura, 1, 5);
            panelInterno.Controls.Add(lbSaldoAtual, 0, 4);
            panelInterno.Controls.Add(lbId, 1, 0);
            panelInterno.Controls.Add(tbDataDeReferencia, 1, 2);
            panelInterno.Controls.Add(btOpcoes, 0, 0);
            panelInterno.Controls.Add(lbDataDeReferencia, 0, 2);
            panelInterno.Controls.Add(panelProdutos, 0, 7);
            panelInterno.Controls.Add(tbContaCorrente, 1, 3);
            panelInterno.Controls.Add(lbContaCorrente, 0, 3);
            panelInterno.Controls.Add(lbValorDoSaldoAtual, 1, 4);
            panelInterno.Controls.Add(lbSaldoProjetado, 0, 6);
            panelInterno.Controls.Add(lbMovimentacaoFutura, 0, 5);
            panelInterno.Controls.Add(lbValorDoSaldoProjetado, 1, 6);
            panelInterno.Controls.Add(ckPagamentoAutorizado, 1, 1);
            panelInterno.Location = new Point(10, 10);
            panelInterno.Margin = new Padding(0);
            panelInterno.Name = "panelInterno";
            panelInterno.RowCount = 8;
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.Size = new Size(942, 602);
            panelInterno.TabIndex = 0;
            // lbValorDaMovimentacaoFutura
            lbValorDaMovimentacaoFutura.Anchor = AnchorStyles.Left;
            lbValorDaMovimentacaoFutura.ForeColor = Color.Black;
            lbValorDaMovimentacaoFutura.Location = new Point(124, 142);
            lbValorDaMovimentacaoFutura.Margin = new Padding(3);
            lbValorDaMovimentacaoFutura.Name = "lbValorDaMovimentacaoFutura";
            lbValorDaMovimentacaoFutura.Size = new Size(161, 17);
            lbValorDaMovimentacaoFutura.TabIndex = 11;
            lbValorDaMovimentacaoFutura.Text = "lbValorDaMovimentacaoFutura";
            lbValorDaMovimentacaoFutura.TextAlign = ContentAlignment.MiddleLeft;
            // lbSaldoAtual
            lbSaldoAtual.Anchor = AnchorStyles.Left;
            lbSaldoAtual.AutoSize = true;
            lbSaldoAtual.ForeColor = Color.DimGray;
            lbSaldoAtual.Location = new Point(3, 121);
            lbSaldoAtual.Name = "lbSaldoAtual";
            lbSaldoAtual.Size = new Size(64, 13);
            lbSaldoAtual.TabIndex = 7;
            lbSaldoAtual.Text = "Saldo atual:";
            lbSaldoAtual.TextAlign = ContentAlignment.MiddleRight;
            // lbId
            lbId.Anchor = AnchorStyles.Right;
            lbId.AutoSize = true;
            lbId.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbId.ForeColor = Color.Black;
            lbId.Location = new Point(774, 1);
            lbId.Margin = new Padding(3, 1, 3, 15);
            lbId.Name = "lbId";
            lbId.Size = new Size(165, 23);
            lbId.TabIndex = 0;
            lbId.Text = "Autorização 000";
            lbId.TextAlign = ContentAlignment.MiddleLeft;
            // tbDataDeReferencia
            tbDataDeReferencia.Location = new Point(124, 65);
            tbDataDeReferencia.Name = "tbDataDeReferencia";
            tbDataDeReferencia.Size = new Size(104, 21);
            tbDataDeReferencia.TabIndex = 2;
            // btOpcoes
            btOpcoes.Cursor = Cursors.Hand;
            btOpcoes.FlatAppearance.BorderSize = 0;
            btOpcoes.FlatStyle = FlatStyle.Flat;
            btOpcoes.Image = Resources.menu2_16;
            btOpcoes.ImageAlign = ContentAlignment.MiddleRight;
            btOpcoes.Location = new Point(1, 1);
            btOpcoes.Margin = new Padding(1);
            btOpcoes.Name = "btOpcoes";
            btOpcoes.Size = new Size(18, 22);
            btOpcoes.TabIndex = 13;
            btOpcoes.TabStop = false;
            btOpcoes.TextAlign = ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btOpcoes, "Opções");
            btOpcoes.UseVisualStyleBackColor = true;
            btOpcoes.Click += btOpcoes_Click;
            // panelProdutos
            panelProdutos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelInterno.SetColumnSpan(panelProdutos, 2);
            panelProdutos.Controls.Add(panelFuncoes);
            panelProdutos.Controls.Add(gridItens);
            panelProdutos.Controls.Add(label2);
            panelProdutos.Location = new Point(0, 185);
            panelProdutos.Margin = new Padding(0);
            panelProdutos.Name = "panelProdutos";
            panelProdutos.Size = new Size(942, 417);
            panelProdutos.TabIndex = 5;
            // panelFuncoes
            panelFuncoes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panelFuncoes.AutoSize = true;
            panelFuncoes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelFuncoes.BackColor = SystemColors.Control;
            panelFuncoes.Controls.Add(lkIncluir);
            panelFuncoes.Controls.Add(lkAlterar);
            panelFuncoes.Controls.Add(lkExcluir);
            panelFuncoes.Controls.Add(lkConsultar);
            panelFuncoes.Controls.Add(lkLancarCodigoDeBarras);
            panelFuncoes.Controls.Add(lkRemoverCodigoDeBarras);
            panelFuncoes.Controls.Add(lkSelecionarColunas);
            panelFuncoes.Location = new Point(369, 24);
            panelFuncoes.Margin = new Padding(3, 3, 0, 3);
            panelFuncoes.MinimumSize = new Size(100, 18);
            panelFuncoes.Name = "panelFuncoes";
            panelFuncoes.Size = new Size(567, 18);
            panelFuncoes.TabIndex = 8;
            // lkIncluir
            lkIncluir.AutoSize = true;
            lkIncluir.BackColor = SystemColors.Control;
            lkIncluir.Cursor = Cursors.Hand;
            lkIncluir.LinkColor = Color.Blue;
            lkIncluir.Location = new Point(3, 3);
            lkIncluir.Margin = new Padding(3, 3, 0, 2);
            lkIncluir.Name = "lkIncluir";
            lkIncluir.Size = new Size(36, 13);
            lkIncluir.TabIndex = 1;
            lkIncluir.TabStop = true;
            lkIncluir.Text = "Incluir";
            toolTip.SetToolTip(lkIncluir, "Incluir título(s) na autorização (Ins)");
            lkIncluir.LinkClicked += lkIncluir_LinkClicked;
            // lkAlterar
            lkAlterar.AutoSize = true;
            lkAlterar.BackColor = SystemColors.Control;
            lkAlterar.Cursor = Cursors.Hand;
            lkAlterar.LinkColor = Color.Blue;
            lkAlterar.Location = new Point(42, 3);
            lkAlterar.Margin = new Padding(3, 3, 0, 2);
            lkAlterar.Name = "lkAlterar";
            lkAlterar.Size = new Size(40, 13);
            lkAlterar.TabIndex = 11;
            lkAlterar.TabStop = true;
            lkAlterar.Text = "Alterar";
            toolTip.SetToolTip(lkAlterar, "Alterar o título selecionado (F2)");
            lkAlterar.LinkClicked += lkAlterar_LinkClicked;
            // lkExcluir
            lkExcluir.AutoSize = true;
            lkExcluir.BackColor = SystemColors.Control;
            lkExcluir.Cursor = Cursors.Hand;
            lkExcluir.LinkColor = Color.Blue;
            lkExcluir.Location = new Point(85, 3);
            lkExcluir.Margin = new Padding(3, 3, 0, 2);
            lkExcluir.Name = "lkExcluir";
            lkExcluir.Size = new Size(38, 13);
            lkExcluir.TabIndex = 2;
            lkExcluir.TabStop = true;
            lkExcluir.Text = "Excluir";
            toolTip.SetToolTip(lkExcluir, "Excluir título da autorização (Del)");
            lkExcluir.LinkClicked += lkExcluir_LinkClicked;
            // lkConsultar
            lkConsultar.AutoSize = true;
            lkConsultar.BackColor = SystemColors.Control;
            lkConsultar.Cursor = Cursors.Hand;
            lkConsultar.LinkColor = Color.Blue;
            lkConsultar.Location = new Point(126, 3);
            lkConsultar.Margin = new Padding(3, 3, 0, 2);
            lkConsultar.Name = "lkConsultar";
            lkConsultar.Size = new Size(53, 13);
            lkConsultar.TabIndex = 10;
            lkConsultar.TabStop = true;
            lkConsultar.Text = "Consultar";
            toolTip.SetToolTip(lkConsultar, "Consultar título");
            lkConsultar.LinkClicked += lkConsultar_LinkClicked;
            // lkLancarCodigoDeBarras
            lkLancarCodigoDeBarras.AutoSize = true;
            lkLancarCodigoDeBarras.BackColor = SystemColors.Control;
            lkLancarCodigoDeBarras.Cursor = Cursors.Hand;
            lkLancarCodigoDeBarras.LinkColor = Color.Blue;
            lkLancarCodigoDeBarras.Location = new Point(182, 3);
            lkLancarCodigoDeBarras.Margin = new Padding(3, 3, 0, 2);
            lkLancarCodigoDeBarras.Name = "lkLancarCodigoDeBarras";
            lkLancarCodigoDeBarras.Size = new Size(147, 13);
            lkLancarCodigoDeBarras.TabIndex = 7;
            lkLancarCodigoDeBarras.TabStop = true;
            lkLancarCodigoDeBarras.Text = "Lançar Código de Barras (F3)";
            toolTip.SetToolTip(lkLancarCodigoDeBarras, "Lançar código de barras do título (F3)");
            lkLancarCodigoDeBarras.LinkClicked += lkLancarCodigoDeBarras_LinkClicked;
            // lkRemoverCodigoDeBarras
            lkRemoverCodigoDeBarras.AutoSize = true;
            lkRemoverCodigoDeBarras.BackColor = SystemColors.Control;
            lkRemoverCodigoDeBarras.Cursor = Cursors.Hand;
            lkRemoverCodigoDeBarras.LinkColor = Color.Blue;
            lkRemoverCodigoDeBarras.Location = new Point(332, 3);
            lkRemoverCodigoDeBarras.Margin = new Padding(3, 3, 0, 2);
            lkRemoverCodigoDeBarras.Name = "lkRemoverCodigoDeBarras";
            lkRemoverCodigoDeBarras.Size = new Size(135, 13);
            lkRemoverCodigoDeBarras.TabIndex = 9;
            lkRemoverCodigoDeBarras.TabStop = true;
            lkRemoverCodigoDeBarras.Text = "Remover Código de Barras";
            toolTip.SetToolTip(lkRemoverCodigoDeBarras, "Remover o código de barras do título");
            lkRemoverCodigoDeBarras.LinkClicked += lkRemoverCodigoDeBarras_LinkClicked;
            // lkSelecionarColunas
            lkSelecionarColunas.AutoSize = true;
            lkSelecionarColunas.BackColor = SystemColors.Control;
            lkSelecionarColunas.Cursor = Cursors.Hand;
            lkSelecionarColunas.LinkColor = Color.Blue;
            lkSelecionarColunas.Location = new Point(470, 3);
            lkSelecionarColunas.Margin = new Padding(3, 3, 0, 2);
            lkSelecionarColunas.Name = "lkSelecionarColunas";
            lkSelecionarColunas.Size = new Size(97, 13);
            lkSelecionarColunas.TabIndex = 10;
            lkSelecionarColunas.TabStop = true;
            lkSelecionarColunas.Text = "Selecionar Colunas";
            toolTip.SetToolTip(lkSelecionarColunas, "Selecionar colunas para exibição");
            lkSelecionarColunas.LinkClicked += lkSelecionarColunas_LinkClicked;
            // gridItens
            gridItens.AllowUserToAddRows = false;
            gridItens.AllowUserToDeleteRows = false;
            gridItens.AllowUserToResizeRows = false;
            gridItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridItens.AutoGenerateColumns = false;
            gridItens.BackgroundColor = Color.White;
            gridItens.BorderStyle = BorderStyle.Fixed3D;
            gridItens.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCabecalho.BackColor = Color.WhiteSmoke;
            estiloCabecalho.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.False;
            gridItens.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            gridItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridItens.Columns.AddRange(new DataGridViewColumn[] {
                IdContaAPagar,
                NumeroDocumento,
                FormaDeCobranca,
                SituacaoDoCodigoDeBarras,
                DataDeVencimento,
                NomeDoFornecedor,
                Observacoes,
                TipoDeConta,
                CodigoENomeDoBanco,
                CodigoAgencia,
                NumeroContaCorrente,
                ChavesPix,
                NomeDoFavorecido,
                ValorTotal,
                SaldoAPagar,
                ValorAutorizado});
            gridItens.DataSource = bindingSource;
            estiloPadrao.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloPadrao.BackColor = SystemColors.Window;
            estiloPadrao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloPadrao.ForeColor = SystemColors.ControlText;
            estiloPadrao.SelectionBackColor = SystemColors.MenuHighlight;
            estiloPadrao.SelectionForeColor = SystemColors.HighlightText;
            estiloPadrao.WrapMode = DataGridViewTriState.False;
            gridItens.DefaultCellStyle = estiloPadrao;
            gridItens.GridColor = SystemColors.ControlLight;
            gridItens.Location = new Point(0, 48);
            gridItens.Margin = new Padding(0);
            gridItens.MultiSelect = false;
            gridItens.Name = "gridItens";
            gridItens.RowHeadersVisible = false;
            gridItens.RowHeadersWidth = 16;
            gridItens.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridItens.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            gridItens.RowTemplate.Height = 18;
            gridItens.RowTemplate.Resizable = DataGridViewTriState.False;
            gridItens.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridItens.ShowCellToolTips = false;
            gridItens.ShowEditingIcon = false;
            gridItens.Size = new Size(939, 366);
            gridItens.TabIndex = 3;
            gridItens.CellBeginEdit += gridItens_CellBeginEdit;
            gridItens.CellEnter += gridItens_CellEnter;
            gridItens.CellPainting += gridItens_CellPainting;
            gridItens.ColumnHeaderMouseClick += gridItens_ColumnHeaderMouseClick;
            gridItens.DataError += gridItens_DataError;
            gridItens.Leave += gridItens_Leave;
            // IdContaAPagar
            IdContaAPagar.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            IdContaAPagar.DataPropertyName = "IdContaAPagar";
            estiloIdContaAPagar.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloIdContaAPagar.Format = "#,###";
            IdContaAPagar.DefaultCellStyle = estiloIdContaAPagar;
            IdContaAPagar.HeaderText = "Título";
            IdContaAPagar.Name = "IdContaAPagar";
            IdContaAPagar.ReadOnly = true;
            IdContaAPagar.SortMode = DataGridViewColumnSortMode.NotSortable;
            IdContaAPagar.Width = 60;
            // NumeroDocumento
            NumeroDocumento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            NumeroDocumento.DataPropertyName = "NumeroDocumento";
            estiloNumeroDocumento.Alignment = DataGridViewContentAlignment.BottomLeft;
            NumeroDocumento.DefaultCellStyle = estiloNumeroDocumento;
            NumeroDocumento.HeaderText = "Documento";
            NumeroDocumento.Name = "NumeroDocumento";
            NumeroDocumento.ReadOnly = true;
            NumeroDocumento.Width = 86;
            // FormaDeCobranca
            FormaDeCobranca.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            FormaDeCobranca.DataPropertyName = "FormaDeCobranca";
            estiloFormaDeCobranca.Alignment = DataGridViewContentAlignment.MiddleLeft;
            FormaDeCobranca.DefaultCellStyle = estiloFormaDeCobranca;
            FormaDeCobranca.HeaderText = "Forma Cobrança";
            FormaDeCobranca.Name = "FormaDeCobranca";
            FormaDeCobranca.ReadOnly = true;
            FormaDeCobranca.SortMode = DataGridViewColumnSortMode.NotSortable;
            // SituacaoDoCodigoDeBarras
            SituacaoDoCodigoDeBarras.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            SituacaoDoCodigoDeBarras.DataPropertyName = "SituacaoDoCodigoDeBarras";
            estiloSituacaoDoCodigoDeBarras.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SituacaoDoCodigoDeBarras.DefaultCellStyle = estiloSituacaoDoCodigoDeBarras;
            SituacaoDoCodigoDeBarras.HeaderText = "Cód.Barras";
            SituacaoDoCodigoDeBarras.Name = "SituacaoDoCodigoDeBarras";
            SituacaoDoCodigoDeBarras.ReadOnly = true;
            SituacaoDoCodigoDeBarras.SortMode = DataGridViewColumnSortMode.NotSortable;
            SituacaoDoCodigoDeBarras.Width = 70;
            // DataDeVencimento
            DataDeVencimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataDeVencimento.DataPropertyName = "DataDeVencimento";
            estiloDataDeVencimento.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloDataDeVencimento.Format = "dd/MM/yyyy";
            DataDeVencimento.DefaultCellStyle = estiloDataDeVencimento;
            DataDeVencimento.HeaderText = "Vencimento";
            DataDeVencimento.Name = "DataDeVencimento";
            DataDeVencimento.ReadOnly = true;
            DataDeVencimento.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataDeVencimento.Width = 70;
            // NomeDoFornecedor
            NomeDoFornecedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            NomeDoFornecedor.DataPropertyName = "NomeDoFornecedor";
            estiloNomeDoFornecedor.Alignment = DataGridViewContentAlignment.MiddleLeft;
            NomeDoFornecedor.DefaultCellStyle = estiloNomeDoFornecedor;
            NomeDoFornecedor.HeaderText = "Fornecedor";
            NomeDoFornecedor.Name = "NomeDoFornecedor";
            NomeDoFornecedor.ReadOnly = true;
            NomeDoFornecedor.SortMode = DataGridViewColumnSortMode.NotSortable;
            NomeDoFornecedor.Width = 68;
            // Observacoes
            Observacoes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Observacoes.DataPropertyName = "Observacoes";
            estiloObservacoes.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Observacoes.DefaultCellStyle = estiloObservacoes;
            Observacoes.HeaderText = "Observações";
            Observacoes.Name = "Observacoes";
            Observacoes.ReadOnly = true;
            Observacoes.SortMode = DataGridViewColumnSortMode.NotSortable;
            Observacoes.Width = 76;
            // TipoDeConta
            TipoDeConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TipoDeConta.DataPropertyName = "TipoDeConta";
            estiloTipoDeConta.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TipoDeConta.DefaultCellStyle = estiloTipoDeConta;
            TipoDeConta.HeaderText = "Tipo";
            TipoDeConta.Name = "TipoDeConta";
            TipoDeConta.ReadOnly = true;
            TipoDeConta.SortMode = DataGridViewColumnSortMode.NotSortable;
            TipoDeConta.Width = 33;
            // CodigoENomeDoBanco
            CodigoENomeDoBanco.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            CodigoENomeDoBanco.DataPropertyName = "CodigoENomeDoBanco";
            estiloCodigoENomeDoBanco.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CodigoENomeDoBanco.DefaultCellStyle = estiloCodigoENomeDoBanco;
            CodigoENomeDoBanco.HeaderText = "Banco";
            CodigoENomeDoBanco.Name = "CodigoENomeDoBanco";
            CodigoENomeDoBanco.ReadOnly = true;
            CodigoENomeDoBanco.SortMode = DataGridViewColumnSortMode.NotSortable;
            CodigoENomeDoBanco.Width = 42;
            // CodigoAgencia
            CodigoAgencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            CodigoAgencia.DataPropertyName = "CodigoAgencia";
            estiloCodigoAgencia.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CodigoAgencia.DefaultCellStyle = estiloCodigoAgencia;
            CodigoAgencia.HeaderText = "Agência";
            CodigoAgencia.Name = "CodigoAgencia";
            CodigoAgencia.ReadOnly = true;
            CodigoAgencia.SortMode = DataGridViewColumnSortMode.NotSortable;
            CodigoAgencia.Width = 51;
            // NumeroContaCorrente
            NumeroContaCorrente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            NumeroContaCorrente.DataPropertyName = "NumeroContaCorrente";
            estiloNumeroContaCorrente.Alignment = DataGridViewContentAlignment.MiddleCenter;
            NumeroContaCorrente.DefaultCellStyle = estiloNumeroContaCorrente;
            NumeroContaCorrente.HeaderText = "Conta";
            NumeroContaCorrente.Name = "NumeroContaCorrente";
            NumeroContaCorrente.ReadOnly = true;
            NumeroContaCorrente.SortMode = DataGridViewColumnSortMode.NotSortable;
            NumeroContaCorrente.Width = 42;
            // ChavesPix
            ChavesPix.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ChavesPix.DataPropertyName = "ChavesPix";
            estiloChavesPix.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ChavesPix.DefaultCellStyle = estiloChavesPix;
            ChavesPix.HeaderText = "Chaves Pix";
            ChavesPix.Name = "ChavesPix";
            ChavesPix.ReadOnly = true;
            ChavesPix.SortMode = DataGridViewColumnSortMode.NotSortable;
            ChavesPix.Width = 66;
            // NomeDoFavorecido
            NomeDoFavorecido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            NomeDoFavorecido.DataPropertyName = "NomeDoFavorecido";
            estiloNomeDoFavorecido.Alignment = DataGridViewContentAlignment.MiddleLeft;
            NomeDoFavorecido.DefaultCellStyle = estiloNomeDoFavorecido;
            NomeDoFavorecido.HeaderText = "Favorecido";
            NomeDoFavorecido.Name = "NomeDoFavorecido";
            NomeDoFavorecido.ReadOnly = true;
            NomeDoFavorecido.SortMode = DataGridViewColumnSortMode.NotSortable;
            NomeDoFavorecido.Width = 66;
            // ValorTotal
            ValorTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ValorTotal.DataPropertyName = "ValorTotal";
            estiloValorTotal.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValorTotal.Format = "#,##0.00";
            ValorTotal.DefaultCellStyle = estiloValorTotal;
            ValorTotal.HeaderText = "Valor Total";
            ValorTotal.Name = "ValorTotal";
            ValorTotal.ReadOnly = true;
            ValorTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // SaldoAPagar
            SaldoAPagar.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            SaldoAPagar.DataPropertyName = "SaldoAPagar";
            estiloSaldoAPagar.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloSaldoAPagar.Format = "#,##0.00";
            SaldoAPagar.DefaultCellStyle = estiloSaldoAPagar;
            SaldoAPagar.HeaderText = "Saldo a Pagar";
            SaldoAPagar.Name = "SaldoAPagar";
            SaldoAPagar.ReadOnly = true;
            SaldoAPagar.SortMode = DataGridViewColumnSortMode.NotSortable;
            // ValorAutorizado
            ValorAutorizado.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ValorAutorizado.DataPropertyName = "ValorAutorizado";
            estiloValorAutorizado.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValorAutorizado.Format = "#,##0.00";
            ValorAutorizado.DefaultCellStyle = estiloValorAutorizado;
            ValorAutorizado.HeaderText = "Valor Autorizado";
            ValorAutorizado.Name = "ValorAutorizado";
            ValorAutorizado.SortMode = DataGridViewColumnSortMode.NotSortable;
            // bindingSource
            bindingSource.DataSource = typeof(AutorizacaoDePagamentoViewModel.ItemVM);
            // label2
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label2.BackColor = SystemColors.Control;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Black;
            label2.Location = new Point(0, 24);
            label2.Margin = new Padding(0, 3, 0, 6);
            label2.Name = "label2";
            label2.Size = new Size(939, 18);
            label2.TabIndex = 0;
            label2.Text = "Títulos autorizados";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // tbContaCorrente
            tbContaCorrente.DataSource = null;
            tbContaCorrente.IsIdVisible = false;
            tbContaCorrente.IsNullableId = false;
            tbContaCorrente.Location = new Point(124, 92);
            tbContaCorrente.LookupHeight = 198;
            tbContaCorrente.Name = "tbContaCorrente";
            tbContaCorrente.NextControl = null;
            tbContaCorrente.SelectedId = 0;
            tbContaCorrente.Size = new Size(565, 21);
            tbContaCorrente.TabIndex = 4;
            // lbContaCorrente
            lbContaCorrente.Anchor = AnchorStyles.Left;
            lbContaCorrente.AutoSize = true;
            lbContaCorrente.ForeColor = Color.DimGray;
            lbContaCorrente.Location = new Point(3, 96);
            lbContaCorrente.Name = "lbContaCorrente";
            lbContaCorrente.Size = new Size(93, 13);
            lbContaCorrente.TabIndex = 3;
            lbContaCorrente.Text = "Conta corrente: *";
            lbContaCorrente.TextAlign = ContentAlignment.MiddleRight;
            // lbValorDoSaldoAtual
            lbValorDoSaldoAtual.Anchor = AnchorStyles.Left;
            lbValorDoSaldoAtual.ForeColor = Color.Black;
            lbValorDoSaldoAtual.Location = new Point(124, 119);
            lbValorDoSaldoAtual.Margin = new Padding(3);
            lbValorDoSaldoAtual.Name = "lbValorDoSaldoAtual";
            lbValorDoSaldoAtual.Size = new Size(161, 17);
            lbValorDoSaldoAtual.TabIndex = 9;
            lbValorDoSaldoAtual.Text = "lbValorDoSaldoAtual";
            lbValorDoSaldoAtual.TextAlign = ContentAlignment.MiddleLeft;
            // lbSaldoProjetado
            lbSaldoProjetado.Anchor = AnchorStyles.Left;
            lbSaldoProjetado.AutoSize = true;
            lbSaldoProjetado.ForeColor = Color.DimGray;
            lbSaldoProjetado.Location = new Point(3, 167);
            lbSaldoProjetado.Name = "lbSaldoProjetado";
            lbSaldoProjetado.Size = new Size(87, 13);
            lbSaldoProjetado.TabIndex = 8;
            lbSaldoProjetado.Text = "Saldo projetado:";
            lbSaldoProjetado.TextAlign = ContentAlignment.MiddleRight;
            // lbMovimentacaoFutura
            lbMovimentacaoFutura.Anchor = AnchorStyles.Left;
            lbMovimentacaoFutura.AutoSize = true;
            lbMovimentacaoFutura.ForeColor = Color.DimGray;
            lbMovimentacaoFutura.Location = new Point(3, 144);
            lbMovimentacaoFutura.Name = "lbMovimentacaoFutura";
            lbMovimentacaoFutura.Size = new Size(113, 13);
            lbMovimentacaoFutura.TabIndex = 9;
            lbMovimentacaoFutura.Text = "Movimentação futura:";
            lbMovimentacaoFutura.TextAlign = ContentAlignment.MiddleRight;
            // lbValorDoSaldoProjetado
            lbValorDoSaldoProjetado.Anchor = AnchorStyles.Left;
            lbValorDoSaldoProjetado.ForeColor = Color.Black;
            lbValorDoSaldoProjetado.Location = new Point(124, 165);
            lbValorDoSaldoProjetado.Margin = new Padding(3);
            lbValorDoSaldoProjetado.Name = "lbValorDoSaldoProjetado";
            lbValorDoSaldoProjetado.Size = new Size(161, 17);
            lbValorDoSaldoProjetado.TabIndex = 10;
            lbValorDoSaldoProjetado.Text = "lbValorDoSaldoProjetado";
            lbValorDoSaldoProjetado.TextAlign = ContentAlignment.MiddleLeft;
            // ckPagamentoAutorizado
            ckPagamentoAutorizado.Anchor = AnchorStyles.Right;
            ckPagamentoAutorizado.AutoSize = true;
            ckPagamentoAutorizado.CheckAlign = ContentAlignment.MiddleRight;
            ckPagamentoAutorizado.Location = new Point(805, 42);
            ckPagamentoAutorizado.Name = "ckPagamentoAutorizado";
            ckPagamentoAutorizado.Size = new Size(134, 17);
            ckPagamentoAutorizado.TabIndex = 12;
            ckPagamentoAutorizado.Text = "Pagamento autorizado";
            ckPagamentoAutorizado.UseVisualStyleBackColor = true;
            // mnOpcoes
            mnOpcoes.ImageScalingSize = new Size(20, 20);
            mnOpcoes.Items.AddRange(new ToolStripItem[] {
                miMostrarSaldoDaConta});
            mnOpcoes.Name = "mnAcoes";
            mnOpcoes.ShowCheckMargin = true;
            mnOpcoes.ShowImageMargin = false;
            mnOpcoes.Size = new Size(196, 26);
            // miMostrarSaldoDaConta
            miMostrarSaldoDaConta.CheckOnClick = true;
            miMostrarSaldoDaConta.Name = "miMostrarSaldoDaConta";
            miMostrarSaldoDaConta.Size = new Size(195, 22);
            miMostrarSaldoDaConta.Text = "Mostrar saldo da conta";
            miMostrarSaldoDaConta.CheckedChanged += miMostrarSaldoDaConta_CheckedChanged;
            // AutorizacaoDePagamentoView
            AcceptButton = btSalvar;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btCancelar;
            ClientSize = new Size(984, 675);
            Controls.Add(panelBotoes);
            Controls.Add(panelDados);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            MinimizeBox = false;
            MinimumSize = new Size(1000, 714);
            Name = "AutorizacaoDePagamentoView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "164 - Manutenção de autorização de pagamento";
            Load += view_Load;
            KeyDown += view_KeyDown;
            panelBotoes.ResumeLayout(false);
            panelBotoes.PerformLayout();
            panelAcoes.ResumeLayout(false);
            panelAcoes.PerformLayout();
            panelDados.ResumeLayout(false);
            panelInterno.ResumeLayout(false);
            panelInterno.PerformLayout();
            panelProdutos.ResumeLayout(false);
            panelProdutos.PerformLayout();
            panelFuncoes.ResumeLayout(false);
            panelFuncoes.PerformLayout();
            ((ISupportInitialize)gridItens).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            mnOpcoes.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
