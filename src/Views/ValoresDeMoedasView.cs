/*
 * A Windows Forms screen that browses currency quotes: a tree on the left (root, currency, year,
 * month) picks which quotes the view model loads into the grid on the right. The form builds its
 * view model with a reference to itself and binds the grid to the view model's quote list. Public
 * methods such as IncluiMoedaNaArvore, SelecionaNodeMes, EditaMoeda and EditaCotacao keep the tree
 * in step and open edit dialogs. Every tree selection is turned into a currency/year/month filter
 * in treeView_AfterSelect, followed by a quote reload.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using IxsaVan.generico;
using PelvoVo.Configurations.Constants;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using Infra.TypeExtension;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public class ValoresDeMoedasView : GenericFormChild, IValoresDeMoedasView
    {
        #region Propriedades        

        /// <summary>
        /// Holds the tree data, the quote list, the permission flags and the current
        /// currency/year/month filter; every button handler delegates to it.
        /// </summary>
        private readonly ValoresDeMoedasViewModel viewModel;

        #endregion

        #region Construtores        

        /// <summary>
        /// InitializeComponent runs first so the controls already exist when the view model, which
        /// receives this form, is built.
        /// </summary>
        public ValoresDeMoedasView() : base()
        {
            InitializeComponent();
            viewModel = new ValoresDeMoedasViewModel(this);
        }

        #endregion

        #region Metodos        

        /// <summary>
        /// Replaces the designer's binding source with the view model's list; columns stay fixed
        /// because AutoGenerateColumns is false and each column binds by DataPropertyName (Data,
        /// ValorCompra, ValorVenda).
        /// </summary>
        public override void AtribuiDataSources()
        {
            base.AtribuiDataSources();
            grid.DataSource = viewModel.ValoresDeMoedas;
        }

        /// <summary>
        /// Each button's Enabled flag mirrors a view model permission; the keyboard shortcuts in
        /// CotacoesDeMoedasView_KeyDown test these flags, so a disabled action can't be reached by
        /// key either.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            base.AtribuiPermissoes();

            #region Moedas
            btIncluirMoeda.Enabled = viewModel.InclusaoDeMoedasPermitida;
            btAlterarMoeda.Enabled = viewModel.AlteracaoDeMoedasPermitida;
            btExcluirMoeda.Enabled = viewModel.ExclusaoDeMoedasPermitida;
            #endregion

            #region Cotações
            btIncluirCotacao.Enabled = viewModel.InclusaoDeCotacoesPermitida;
            btAlterarCotacao.Enabled = viewModel.AlteracaoDeCotacoesPermitida;
            btExcluirCotacao.Enabled = viewModel.ExclusaoDeCotacoesPermitida;
            #endregion
        }

        /// <summary>
        /// Rebuilds the whole tree from the view model's three-level structure. Only currency nodes
        /// get a key (the Id as text), which is what the Find calls in AlteraMoedaNaArvore and
        /// ExcluiMoedaDaArvore search by; year and month nodes are matched by their text instead.
        /// </summary>
        public void CarregaArvore()
        {
            treeView.Nodes.Clear();
            var rootNode = treeView.Nodes.Add(viewModel.ArvoreDeMoedas.RootNode.Text);

            foreach (var no in viewModel.ArvoreDeMoedas.RootNode.Nodes)
            {
                var noMoeda = rootNode.Nodes.Add(no.Id.ToString(), no.Text);
                // Tags carry the data that treeView_AfterSelect casts back: a MoedaDTO at currency
                // level, an int at year and month level.
                noMoeda.Tag = no.Data;
                noMoeda.ImageIndex = (int)ImagesTreeView.Folder;
                noMoeda.SelectedImageIndex = (int)ImagesTreeView.Folder;

                foreach (var noAno in no.Nodes)
                {
                    var noAnos = noMoeda.Nodes.Add(noAno.Text);
                    noAnos.Tag = noAno.Data;
                    noAnos.ImageIndex = (int)ImagesTreeView.Folder;
                    noAnos.SelectedImageIndex = (int)ImagesTreeView.Folder;

                    foreach (var noMes in noAno.Nodes)
                    {
                        var noMeses = noAnos.Nodes.Add(noMes.Text);
                        noMeses.Tag = noMes.Data;
                        noMeses.ImageIndex = (int)ImagesTreeView.Item;
                        noMeses.SelectedImageIndex = (int)ImagesTreeView.Item;
                    }
                }
            }

            rootNode.Expand();
        }

        /// <summary>
        /// Assumes CarregaArvore has already created the root at Nodes[0]. The new node is selected
        /// and the quote reload is run directly, with a null event argument the handler never
        /// reads.
        /// </summary>
        public void IncluiMoedaNaArvore(MoedaDTO moeda)
        {
            var noMoeda = treeView.Nodes[0].Nodes.Add(moeda.Id.ToString(), moeda.Nome);
            noMoeda.Tag = moeda;
            noMoeda.ImageIndex = (int)ImagesTreeView.Folder;
            noMoeda.SelectedImageIndex = (int)ImagesTreeView.Folder;
            treeView.SelectedNode = noMoeda;
            noMoeda.EnsureVisible();

            treeView_AfterSelect(treeView, null);
        }

        public void AlteraMoedaNaArvore(MoedaDTO moeda)
        {
            // Searches the whole tree by key; an Id with no matching node leaves the tree
            // untouched.
            var noMoeda = treeView.Nodes.Find(moeda.Id.ToString(), true).FirstOrDefault();
            if (noMoeda == null)
                return;

            noMoeda.Text = moeda.Nome;
        }

        public void ExcluiMoedaDaArvore(MoedaDTO moeda)
        {
            var noMoeda = treeView.Nodes.Find(moeda.Id.ToString(), true).FirstOrDefault();
            if (noMoeda == null)
                return;

            treeView.Nodes.Remove(noMoeda);
        }

        /// <summary>
        /// Walks down from the root to the month node, creating any missing level. A level is
        /// reused only if its text matches exactly, e.g. year 2024 formatted "0000" gives "2024"
        /// and 987 gives "0987", so the tree's own year texts must use the same form.
        /// </summary>
        public void SelecionaNodeMes(MoedaDTO moeda, int ano, int mes)
        {
            var noRoot = treeView.Nodes[0];
            var noMoeda = buscaOuCriaNode(noRoot, moeda.Nome, moeda, (int)ImagesTreeView.Folder);
            var noAno = buscaOuCriaNode(noMoeda, ano.ToString("0000"), ano, (int)ImagesTreeView.Folder);
            var noMes = buscaOuCriaNode(noAno, mes.Name(), mes, (int)ImagesTreeView.Item);
            treeView.SelectedNode = noMes;
            noMes.EnsureVisible();
            treeView_AfterSelect(treeView, null);
        }

        /// <summary>
        /// Opens a modal dialog and returns true only when it closes with OK.
        /// </summary>
        public bool EditaMoeda(MoedaDTO moeda)
        {
            var form = new MoedaView(moeda);
            return form.ShowDialog() == DialogResult.OK;
        }

        public bool EditaCotacao(MoedaDTO moeda, ValorDeMoedaDTO valorDeMoeda)
        {
            var form = new ValorDeMoedaView(moeda, valorDeMoeda);
            return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Finds a child by exact text. If none matches, it adds one with the given tag and the
        /// same image for normal and selected states.
        /// </summary>
        private TreeNode buscaOuCriaNode(TreeNode parentNode, string texto, object data, int imageIndex)
        {
            foreach (TreeNode no in parentNode.Nodes)
                if (no.Text == texto)
                    return no;

            var noFilho = parentNode.Nodes.Add(texto);
            noFilho.Tag = data;
            noFilho.ImageIndex = imageIndex;
            noFilho.SelectedImageIndex = imageIndex;
            return noFilho;
        }

        #endregion

        #region Eventos        

        /// <summary>
        /// Runs data binding, then permissions, then the tree. Any exception is shown to the user,
        /// and the cursor is restored in finally.
        /// </summary>
        private void CotacoesDeMoedasView_Load(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                this.AtribuiDataSources();
                this.AtribuiPermissoes();
                CarregaArvore();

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

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Delete also
        /// requires grid focus, so pressing it elsewhere does not remove a quote.
        /// </summary>
        private void CotacoesDeMoedasView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && btIncluirCotacao.Enabled)
                btIncluirCotacao_Click(btIncluirCotacao, null);

            if (e.KeyCode == Keys.F2 && btAlterarCotacao.Enabled)
                btAlterarCotacao_Click(btAlterarCotacao, null);

            if (e.KeyCode == Keys.Delete && btExcluirCotacao.Enabled && grid.Focused)
                btExcluirCotacao_Click(btExcluirCotacao, null);

            if (e.KeyCode == Keys.F5)
                btAtualizarCotacoes_Click(btAtualizarCotacoes, null);
        }

        #endregion

        #region Eventos Árvore de moedas

        /// <summary>
        /// Node depth decides the filter, and zero means "not chosen". For example, a month node
        /// under year 2024 under a currency sets MoedaDTO from the grandparent's tag, Ano = 2024
        /// from the parent's tag and Mes from its own tag. The quotes are then reloaded and the
        /// first row selected.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                showWaitCursor();

                var selectedNode = treeView.SelectedNode;

                switch (selectedNode.Level)
                {
                    case 0:
                        viewModel.MoedaDTO = null;
                        viewModel.Ano = 0;
                        viewModel.Mes = 0;
                        break;

                    case 1:
                        viewModel.MoedaDTO = (MoedaDTO)selectedNode.Tag;
                        viewModel.Ano = 0;
                        viewModel.Mes = 0;
                        break;

                    case 2:
                        viewModel.MoedaDTO = (MoedaDTO)selectedNode.Parent.Tag;
                        viewModel.Ano = (int)selectedNode.Tag;
                        viewModel.Mes = 0;
                        break;

                    case 3:
                        viewModel.MoedaDTO = (MoedaDTO)selectedNode.Parent.Parent.Tag;
                        viewModel.Ano = (int)selectedNode.Parent.Tag;
                        viewModel.Mes = (int)selectedNode.Tag;
                        break;
                }

                viewModel.CarregaCotacoes();
                DataGridFacilities.SelectRow(grid, 0);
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

        #endregion

        #region Eventos Moedas

        /// <summary>
        /// Adding a currency needs no selected node, unlike altering, deleting or viewing its log.
        /// </summary>
        private void btIncluirMoeda_Click(object sender, EventArgs e)
            => viewModel.IncluiMoeda();

        private void btAlterarMoeda_Click(object sender, EventArgs e)
        {
            // Only a currency node (level 1) holds a DTO in its Tag. With no node selected, the
            // user is asked to select a currency.
            if (treeView.SelectedNode?.Level != 1)
            {
                showInfo("Para esta operação, selecione uma moeda");
                return;
            }

            viewModel.AlteraMoeda();
        }

        /// <summary>
        /// Same level-1 guard as the alter handler before deleting.
        /// </summary>
        private void btExcluirMoeda_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode?.Level != 1)
            {
                showInfo("Para esta operação, selecione uma moeda");
                return;
            }

            viewModel.ExcluiMoeda();
        }

        /// <summary>
        /// Same level-1 guard before viewing the currency's log.
        /// </summary>
        private void btConsultarLogDeMoeda_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode?.Level != 1)
            {
                showInfo("Para esta operação, selecione uma moeda");
                return;
            }

            viewModel.ConsultaLogDeMoeda();
        }

        private void btAtualizarMoedas_Click(object sender, EventArgs e)
            => viewModel.AtualizaMoedas();

        #endregion

        #region Eventos Cotações
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            => btAlterarCotacao_Click(btAlterarCotacao, null);

        /// <summary>
        /// Leaving the grid clears the highlight, and entering it selects the first row again, so a
        /// row is highlighted only while the grid has focus.
        /// </summary>
        private void grid_Leave(object sender, EventArgs e)
            => grid.ClearSelection();

        private void grid_Enter(object sender, EventArgs e)
            => DataGridFacilities.SelectRow(grid, 0);

        /// <summary>
        /// Selects the last row after inclusion, using Count − 1 of the view model's list.
        /// </summary>
        private void btIncluirCotacao_Click(object sender, EventArgs e)
        {
            viewModel.IncluiCotacao();
            DataGridFacilities.SelectRow(grid, viewModel.ValoresDeMoedas.Count - 1);
        }

        /// <summary>
        /// Alter, delete and log all act on the grid row selected at click time, passed as an index
        /// into the view model's list.
        /// </summary>
        private void btAlterarCotacao_Click(object sender, EventArgs e)
            => viewModel.AlteraCotacao(DataGridFacilities.SelectedIndex(grid));

        private void btExcluirCotacao_Click(object sender, EventArgs e)
            => viewModel.ExcluiCotacao(DataGridFacilities.SelectedIndex(grid));

        private void btConsultarLogDeCotacao_Click(object sender, EventArgs e)
            => viewModel.ConsultaLogDeCotacao(DataGridFacilities.SelectedIndex(grid));

        private void btAtualizarCotacoes_Click(object sender, EventArgs e)
            => viewModel.CarregaCotacoes();

        #endregion

        #region Exporta

        /// <summary>
        /// Exports only when a currency and a year are chosen, i.e. a year or month node is
        /// selected. The caption reads like "Name - 2024". The early return still runs finally and
        /// resets the cursor.
        /// </summary>
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (viewModel.MoedaDTO == null || viewModel.Ano == 0)
                    return;

                var descricaoDaGrid = $"{viewModel.MoedaDTO.Nome} - {viewModel.Ano:0000}";
                XlsViewer.View(grid, Context.NomeDoAplicativo, descricaoDaGrid);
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

        /// <summary>
        /// Same year/currency guard and caption as the Excel export, rendered through the base
        /// form's PDF export.
        /// </summary>
        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (viewModel.MoedaDTO == null || viewModel.Ano == 0)
                    return;

                var descricaoDaGrid = $"{viewModel.MoedaDTO.Nome} - {viewModel.Ano:0000}";
                exportToPdf(grid, descricaoDaGrid, null, Context.NomeDoAplicativo, false);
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

        #endregion

        #region Designer

        /// <summary>
        /// Owns the image list and the binding source, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ToolStrip toolBarMoedas;
        private ToolStripButton btAtualizarMoedas;
        private TreeView treeView;
        /// <summary>
        /// Holds the folder and detail images that the tree nodes use through ImagesTreeView
        /// indices.
        /// </summary>
        private ImageList imageList;
        private SplitContainer splitContainer;
        private DataGridView grid;
        /// <summary>
        /// Types the grid's columns at design time only; AtribuiDataSources replaces it with the
        /// view model's list at load.
        /// </summary>
        private BindingSource valoresBindingSource;
        private ToolStripButton btIncluirMoeda;
        private ToolStripButton btAlterarMoeda;
        private ToolStripButton btExcluirMoeda;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btConsultarLogDeMoeda;
        private ToolStrip toolbarCotacoes;
        private ToolStripButton btIncluirCotacao;
        private ToolStripButton btAlterarCotacao;
        private ToolStripButton btExcluirCotacao;
        private ToolStripButton btConsultarLogDeCotacao;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btAtualizarCotacoes;
        private Panel panel1;
        /// <summary>
        /// Formatted "dd/MM/yyyy", so a quote dated the 5th of March 2024 shows as 05/03/2024.
        /// </summary>
        private DataGridViewTextBoxColumn Data;
        /// <summary>
        /// Shown with "#,##0.0000", so 1234.5 displays as 1,234.5000 (separators follow the current
        /// culture); the sale column uses the same format.
        /// </summary>
        private DataGridViewTextBoxColumn ValorCompra;
        private DataGridViewTextBoxColumn ValorVenda;
        /// <summary>
        /// Drop-down holding the Excel (F6) and PDF (F7) export items.
        /// </summary>
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;

        /// <summary>
        /// Releases the components container (image list, binding source) before the base form
        /// disposes.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValoresDeMoedasView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBarMoedas = new System.Windows.Forms.ToolStrip();
            this.btIncluirMoeda = new System.Windows.Forms.ToolStripButton();
            this.btAlterarMoeda = new System.Windows.Forms.ToolStripButton();
            this.btExcluirMoeda = new System.Windows.Forms.ToolStripButton();
            this.btConsultarLogDeMoeda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizarMoedas = new System.Windows.Forms.ToolStripButton();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolbarCotacoes = new System.Windows.Forms.ToolStrip();
            this.btIncluirCotacao = new System.Windows.Forms.ToolStripButton();
            this.btAlterarCotacao = new System.Windows.Forms.ToolStripButton();
            this.btExcluirCotacao = new System.Windows.Forms.ToolStripButton();
            this.btConsultarLogDeCotacao = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizarCotacoes = new System.Windows.Forms.ToolStripButton();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarMoedas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valoresBindingSource)).BeginInit();
            this.toolbarCotacoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBarMoedas
            // 
            this.toolBarMoedas.AutoSize = false;
            this.toolBarMoedas.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBarMoedas.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBarMoedas.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBarMoedas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluirMoeda,
            this.btAlterarMoeda,
            this.btExcluirMoeda,
            this.btConsultarLogDeMoeda,
            this.toolStripSeparator1,
            this.btAtualizarMoedas});
            this.toolBarMoedas.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBarMoedas.Location = new System.Drawing.Point(0, 0);
            this.toolBarMoedas.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBarMoedas.Name = "toolBarMoedas";
            this.toolBarMoedas.Padding = new System.Windows.Forms.Padding(4);
            this.toolBarMoedas.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBarMoedas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBarMoedas.Size = new System.Drawing.Size(470, 50);
            this.toolBarMoedas.TabIndex = 3;
            this.toolBarMoedas.TabStop = true;
            // 
            // btIncluirMoeda
            // 
            this.btIncluirMoeda.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btIncluirMoeda.Image = ((System.Drawing.Image)(resources.GetObject("btIncluirMoeda.Image")));
            this.btIncluirMoeda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluirMoeda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluirMoeda.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluirMoeda.Name = "btIncluirMoeda";
            this.btIncluirMoeda.Size = new System.Drawing.Size(96, 41);
            this.btIncluirMoeda.Text = "Incluir moeda";
            this.btIncluirMoeda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluirMoeda.ToolTipText = "Incluir moeda";
            this.btIncluirMoeda.Click += new System.EventHandler(this.btIncluirMoeda_Click);
            // 
            // btAlterarMoeda
            // 
            this.btAlterarMoeda.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAlterarMoeda.Image = ((System.Drawing.Image)(resources.GetObject("btAlterarMoeda.Image")));
            this.btAlterarMoeda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterarMoeda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterarMoeda.Name = "btAlterarMoeda";
            this.btAlterarMoeda.Size = new System.Drawing.Size(100, 39);
            this.btAlterarMoeda.Text = "Alterar moeda";
            this.btAlterarMoeda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterarMoeda.ToolTipText = "Alterar moeda";
            this.btAlterarMoeda.Click += new System.EventHandler(this.btAlterarMoeda_Click);
            // 
            // btExcluirMoeda
            // 
            this.btExcluirMoeda.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btExcluirMoeda.Image = ((System.Drawing.Image)(resources.GetObject("btExcluirMoeda.Image")));
            this.btExcluirMoeda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluirMoeda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluirMoeda.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExcluirMoeda.Name = "btExcluirMoeda";
            this.btExcluirMoeda.Size = new System.Drawing.Size(97, 41);
            this.btExcluirMoeda.Text = "Excluir moeda";
            this.btExcluirMoeda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExcluirMoeda.ToolTipText = "Excluir moeda";
            this.btExcluirMoeda.Click += new System.EventHandler(this.btExcluirMoeda_Click);
            // 
            // btConsultarLogDeMoeda
            // 
            this.btConsultarLogDeMoeda.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btConsultarLogDeMoeda.Image = ((System.Drawing.Image)(resources.GetObject("btConsultarLogDeMoeda.Image")));
            this.btConsultarLogDeMoeda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarLogDeMoeda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarLogDeMoeda.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarLogDeMoeda.Name = "btConsultarLogDeMoeda";
            this.btConsultarLogDeMoeda.Size = new System.Drawing.Size(160, 39);
            this.btConsultarLogDeMoeda.Text = "Consultar log da moeda";
            this.btConsultarLogDeMoeda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarLogDeMoeda.ToolTipText = "Consultar log da moeda";
            this.btConsultarLogDeMoeda.Click += new System.EventHandler(this.btConsultarLogDeMoeda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // btAtualizarMoedas
            // 
            this.btAtualizarMoedas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizarMoedas.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizarMoedas.Image")));
            this.btAtualizarMoedas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizarMoedas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizarMoedas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizarMoedas.Name = "btAtualizarMoedas";
            this.btAtualizarMoedas.Size = new System.Drawing.Size(118, 39);
            this.btAtualizarMoedas.Text = "Atualizar moedas";
            this.btAtualizarMoedas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizarMoedas.ToolTipText = "Atualizar a lista de moedas";
            this.btAtualizarMoedas.Click += new System.EventHandler(this.btAtualizarMoedas_Click);
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 50);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(470, 324);
            this.treeView.TabIndex = 6;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder.png");
            this.imageList.Images.SetKeyName(1, "application_view_detail.png");
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel1.Controls.Add(this.toolBarMoedas);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panel1);
            this.splitContainer.Panel2.Controls.Add(this.toolbarCotacoes);
            this.splitContainer.Size = new System.Drawing.Size(1120, 374);
            this.splitContainer.SplitterDistance = 470;
            this.splitContainer.TabIndex = 7;
            this.splitContainer.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grid);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 324);
            this.panel1.TabIndex = 5;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.grid.ColumnHeadersHeight = 22;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data,
            this.ValorCompra,
            this.ValorVenda});
            this.grid.DataSource = this.valoresBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(644, 322);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.Enter += new System.EventHandler(this.grid_Enter);
            this.grid.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.Data.DefaultCellStyle = dataGridViewCellStyle3;
            this.Data.HeaderText = "Data";
            this.Data.MinimumWidth = 6;
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 150;
            // 
            // ValorCompra
            // 
            this.ValorCompra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorCompra.DataPropertyName = "ValorCompra";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "#,##0.0000";
            this.ValorCompra.DefaultCellStyle = dataGridViewCellStyle4;
            this.ValorCompra.HeaderText = "Valor Compra";
            this.ValorCompra.MinimumWidth = 150;
            this.ValorCompra.Name = "ValorCompra";
            this.ValorCompra.ReadOnly = true;
            this.ValorCompra.Width = 150;
            // 
            // ValorVenda
            // 
            this.ValorVenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorVenda.DataPropertyName = "ValorVenda";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#,##0.0000";
            this.ValorVenda.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorVenda.HeaderText = "Valor Venda";
            this.ValorVenda.MinimumWidth = 150;
            this.ValorVenda.Name = "ValorVenda";
            this.ValorVenda.ReadOnly = true;
            this.ValorVenda.Width = 150;
            // 
            // valoresBindingSource
            // 
            this.valoresBindingSource.DataSource = typeof(DataTransfer.DTO.ValorDeMoedaDTO);
            // 
            // toolbarCotacoes
            // 
            this.toolbarCotacoes.AutoSize = false;
            this.toolbarCotacoes.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolbarCotacoes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbarCotacoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolbarCotacoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluirCotacao,
            this.btAlterarCotacao,
            this.btExcluirCotacao,
            this.btConsultarLogDeCotacao,
            this.toolStripSeparator2,
            this.btAtualizarCotacoes,
            this.btExportar});
            this.toolbarCotacoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolbarCotacoes.Location = new System.Drawing.Point(0, 0);
            this.toolbarCotacoes.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolbarCotacoes.Name = "toolbarCotacoes";
            this.toolbarCotacoes.Padding = new System.Windows.Forms.Padding(4);
            this.toolbarCotacoes.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolbarCotacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolbarCotacoes.Size = new System.Drawing.Size(646, 50);
            this.toolbarCotacoes.TabIndex = 4;
            this.toolbarCotacoes.TabStop = true;
            // 
            // btIncluirCotacao
            // 
            this.btIncluirCotacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btIncluirCotacao.Image = ((System.Drawing.Image)(resources.GetObject("btIncluirCotacao.Image")));
            this.btIncluirCotacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluirCotacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluirCotacao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluirCotacao.Name = "btIncluirCotacao";
            this.btIncluirCotacao.Size = new System.Drawing.Size(101, 41);
            this.btIncluirCotacao.Text = "Incluir cotação";
            this.btIncluirCotacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluirCotacao.ToolTipText = "Incluir cotação (Ins)";
            this.btIncluirCotacao.Click += new System.EventHandler(this.btIncluirCotacao_Click);
            // 
            // btAlterarCotacao
            // 
            this.btAlterarCotacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAlterarCotacao.Image = ((System.Drawing.Image)(resources.GetObject("btAlterarCotacao.Image")));
            this.btAlterarCotacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterarCotacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterarCotacao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterarCotacao.Name = "btAlterarCotacao";
            this.btAlterarCotacao.Size = new System.Drawing.Size(105, 41);
            this.btAlterarCotacao.Text = "Alterar cotação";
            this.btAlterarCotacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterarCotacao.ToolTipText = "Alterar cotação (F2)";
            this.btAlterarCotacao.Click += new System.EventHandler(this.btAlterarCotacao_Click);
            // 
            // btExcluirCotacao
            // 
            this.btExcluirCotacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btExcluirCotacao.Image = ((System.Drawing.Image)(resources.GetObject("btExcluirCotacao.Image")));
            this.btExcluirCotacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluirCotacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluirCotacao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExcluirCotacao.Name = "btExcluirCotacao";
            this.btExcluirCotacao.Size = new System.Drawing.Size(102, 41);
            this.btExcluirCotacao.Text = "Excluir cotação";
            this.btExcluirCotacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExcluirCotacao.ToolTipText = "Excluir cotação (Del)";
            this.btExcluirCotacao.Click += new System.EventHandler(this.btExcluirCotacao_Click);
            // 
            // btConsultarLogDeCotacao
            // 
            this.btConsultarLogDeCotacao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btConsultarLogDeCotacao.Image = ((System.Drawing.Image)(resources.GetObject("btConsultarLogDeCotacao.Image")));
            this.btConsultarLogDeCotacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarLogDeCotacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarLogDeCotacao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarLogDeCotacao.Name = "btConsultarLogDeCotacao";
            this.btConsultarLogDeCotacao.Size = new System.Drawing.Size(95, 41);
            this.btConsultarLogDeCotacao.Text = "Consultar log";
            this.btConsultarLogDeCotacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarLogDeCotacao.ToolTipText = "Consultar log da cotação";
            this.btConsultarLogDeCotacao.Click += new System.EventHandler(this.btConsultarLogDeCotacao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // btAtualizarCotacoes
            // 
            this.btAtualizarCotacoes.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizarCotacoes.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizarCotacoes.Image")));
            this.btAtualizarCotacoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizarCotacoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizarCotacoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizarCotacoes.Name = "btAtualizarCotacoes";
            this.btAtualizarCotacoes.Size = new System.Drawing.Size(66, 41);
            this.btAtualizarCotacoes.Text = "Atualizar";
            this.btAtualizarCotacoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizarCotacoes.ToolTipText = "Atualizar lista de cotações (F5)";
            this.btAtualizarCotacoes.Click += new System.EventHandler(this.btAtualizarCotacoes_Click);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(74, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(224, 26);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(224, 26);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // ValoresDeMoedasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 374);
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ValoresDeMoedasView";
            this.ShowInTaskbar = false;
            this.Text = "139 - Cotações de moedas";
            this.Load += new System.EventHandler(this.CotacoesDeMoedasView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CotacoesDeMoedasView_KeyDown);
            this.toolBarMoedas.ResumeLayout(false);
            this.toolBarMoedas.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valoresBindingSource)).EndInit();
            this.toolbarCotacoes.ResumeLayout(false);
            this.toolbarCotacoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
