/*
 * Shows a modal, read-only grid of the receivables for one origin and id, with the view model
 * driving content and actions. On Load the form binds its grid and title to the view model and
 * applies its permissions. It then asks the view model to refresh once the form is shown. Toolbar
 * buttons and shortcut keys pass the selected row index to the view model. The view model calls
 * back through the view interface to open the single-receivable editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    public class ContasAReceberDeOrigemIdentificadaView : GenericFormModal, IContasAReceberDeOrigemIdentificadaView
    {
        /// <summary>
        /// Created after InitializeComponent with this view, so it can call back into the form's
        /// interface members.
        /// </summary>
        private readonly ContasAReceberDeOrigemIdentificadaViewModel viewModel;   

        private IContainer components;
        private ToolStrip toolBar;
        private ToolStripButton btAlterar;
        private ToolStripButton btExcluir;
        private BindingSource bindingSource;
        private ToolTip tolltip;
        private DataGridView grid;
        private DataGridViewTextBoxColumn IdContaAReceber;
        private DataGridViewTextBoxColumn DataDeVencimento;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn ValorPrincipal;
        private DataGridViewTextBoxColumn SaldoPrincipalAReceber;
        private ToolStripButton btConsultar;

        /// <summary>
        /// Counts only bound rows, because AllowUserToAddRows is false and no blank new row is
        /// added.
        /// </summary>
        public int NumeroDeContas => grid.RowCount;

        public ContasAReceberDeOrigemIdentificadaView(string origem, int idOrigem)
        {
            InitializeComponent();

            viewModel = new ContasAReceberDeOrigemIdentificadaViewModel(this, origem, idOrigem);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource with the view model's list, so the columns
            // bind by DataPropertyName to its items.
            grid.DataSource = viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            // Binds the form caption to Titulo, overriding the fixed designer Text.
            DataBindings.Add("Text", viewModel, "Titulo");
        }

        public override void AtribuiPermissoes()
        {
            btAlterar.Enabled = viewModel.IsAlteracaoHabilitada;
            btExcluir.Enabled = viewModel.IsExclusaoHabilitada;
        }

        public bool EditaContaAReceber(Domain.entity.ContaAReceber contaAReceber, bool isModoConsulta)
        {
            var contaAReceberView = new ContaAReceberView(contaAReceber, isModoConsulta);
            // Only DialogResult.OK counts as confirmed; closing the dialog any other way returns
            // false.
            return contaAReceberView.ShowDialog() == DialogResult.OK;
        }

        // eventos

        private void ContasAReceberDeOrigemIdentificadaView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
        }

        private void ContasAReceberDeOrigemIdentificadaView_Shown(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        private void ContasAReceberDeOrigemIdentificadaView_KeyDown(object sender, KeyEventArgs e)
        {
            // Fires only because KeyPreview is true, and it requires the same Visible and Enabled
            // state as a mouse click.
            if (e.KeyCode == Keys.F2 && btAlterar.Visible && btAlterar.Enabled)
                btAlterar_Click(btAlterar, null);

            // Requiring grid focus keeps Delete from triggering a removal while another control
            // has the keyboard.
            if (e.KeyCode == Keys.Delete && grid.Focused && btExcluir.Visible && btExcluir.Enabled)
                btExcluir_Click(btExcluir, null);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            viewModel.Altera(DataGridFacilities.SelectedIndex(grid));
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            viewModel.Exclui(DataGridFacilities.SelectedIndex(grid));
        }
        private void btConsultar_Click(object sender, EventArgs e)
        {
            viewModel.Consulta(DataGridFacilities.SelectedIndex(grid));
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source and tooltip.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ContasAReceberDeOrigemIdentificadaView));
            var columnHeadersStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var rowHeadersStyle = new DataGridViewCellStyle();
            var idStyle = new DataGridViewCellStyle();
            var vencimentoStyle = new DataGridViewCellStyle();
            var tipoStyle = new DataGridViewCellStyle();
            var valorPrincipalStyle = new DataGridViewCellStyle();
            var saldoStyle = new DataGridViewCellStyle();
            toolBar = new ToolStrip();
            btAlterar = new ToolStripButton();
            btExcluir = new ToolStripButton();
            bindingSource = new BindingSource(components);
            tolltip = new ToolTip(components);
            grid = new DataGridView();
            IdContaAReceber = new DataGridViewTextBoxColumn();
            DataDeVencimento = new DataGridViewTextBoxColumn();
            Tipo = new DataGridViewTextBoxColumn();
            ValorPrincipal = new DataGridViewTextBoxColumn();
            SaldoPrincipalAReceber = new DataGridViewTextBoxColumn();
            btConsultar = new ToolStripButton();
            toolBar.SuspendLayout();
            ((ISupportInitialize)bindingSource).BeginInit();
            ((ISupportInitialize)grid).BeginInit();
            SuspendLayout();
            // 
            // toolBar
            // 
            toolBar.BackColor = Color.LightSteelBlue;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.Items.AddRange(new ToolStripItem[] { btAlterar, btExcluir, btConsultar });
            toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolBar.Location = new Point(0, 0);
            toolBar.Name = "toolBar";
            toolBar.Padding = new Padding(5, 1, 1, 1);
            toolBar.RenderMode = ToolStripRenderMode.System;
            toolBar.RightToLeft = RightToLeft.No;
            toolBar.Size = new Size(468, 25);
            toolBar.TabIndex = 1;
            toolBar.TabStop = true;
            // 
            // btAlterar
            // 
            btAlterar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btAlterar.Image = (Image)resources.GetObject("btAlterar.Image");
            btAlterar.ImageTransparentColor = Color.Magenta;
            btAlterar.Name = "btAlterar";
            btAlterar.Size = new Size(23, 20);
            btAlterar.Text = "Alterar (F2)";
            btAlterar.Click += btAlterar_Click;
            // 
            // btExcluir
            // 
            btExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btExcluir.Image = (Image)resources.GetObject("btExcluir.Image");
            btExcluir.ImageTransparentColor = Color.Magenta;
            btExcluir.Name = "btExcluir";
            btExcluir.Size = new Size(23, 20);
            btExcluir.Text = "Excluir (Del)";
            btExcluir.Click += btExcluir_Click;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(ContasAReceberDeOrigemIdentificadaViewModel.Detalhe);
            // 
            // grid
            // 
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.Fixed3D;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            grid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Columns.AddRange(new DataGridViewColumn[] { IdContaAReceber, DataDeVencimento, Tipo, ValorPrincipal, SaldoPrincipalAReceber });
            grid.DataSource = bindingSource;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.MenuHighlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = defaultCellStyle;
            grid.Dock = DockStyle.Fill;
            grid.GridColor = SystemColors.ControlLight;
            grid.Location = new Point(0, 25);
            grid.Margin = new Padding(0);
            grid.MultiSelect = false;
            grid.Name = "grid";
            grid.ReadOnly = true;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            grid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 18;
            grid.RowTemplate.ReadOnly = true;
            grid.ScrollBars = ScrollBars.Vertical;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ShowEditingIcon = false;
            grid.Size = new Size(468, 237);
            grid.StandardTab = true;
            grid.TabIndex = 0;
            // 
            // IdContaAReceber
            // 
            IdContaAReceber.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            IdContaAReceber.DataPropertyName = "IdContaAReceber";
            idStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            idStyle.Format = "#,###";
            IdContaAReceber.DefaultCellStyle = idStyle;
            IdContaAReceber.HeaderText = "Id";
            IdContaAReceber.Name = "IdContaAReceber";
            IdContaAReceber.ReadOnly = true;
            // 
            // DataDeVencimento
            // 
            DataDeVencimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataDeVencimento.DataPropertyName = "DataDeVencimento";
            vencimentoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vencimentoStyle.Format = "dd/MM/yyyy";
            DataDeVencimento.DefaultCellStyle = vencimentoStyle;
            DataDeVencimento.HeaderText = "Vencimento";
            DataDeVencimento.Name = "DataDeVencimento";
            DataDeVencimento.ReadOnly = true;
            DataDeVencimento.Width = 80;
            // 
            // Tipo
            // 
            Tipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Tipo.DataPropertyName = "Tipo";
            tipoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Tipo.DefaultCellStyle = tipoStyle;
            Tipo.HeaderText = "Tipo";
            Tipo.Name = "Tipo";
            Tipo.ReadOnly = true;
            // 
            // ValorPrincipal
            // 
            ValorPrincipal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ValorPrincipal.DataPropertyName = "ValorPrincipal";
            valorPrincipalStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorPrincipalStyle.Format = "#,##0.00";
            ValorPrincipal.DefaultCellStyle = valorPrincipalStyle;
            ValorPrincipal.HeaderText = "Valor Principal";
            ValorPrincipal.Name = "ValorPrincipal";
            ValorPrincipal.ReadOnly = true;
            // 
            // SaldoPrincipalAReceber
            // 
            SaldoPrincipalAReceber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            SaldoPrincipalAReceber.DataPropertyName = "SaldoPrincipalAReceber";
            saldoStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            saldoStyle.Format = "#,##0.00";
            SaldoPrincipalAReceber.DefaultCellStyle = saldoStyle;
            SaldoPrincipalAReceber.HeaderText = "Saldo a Receber";
            SaldoPrincipalAReceber.Name = "SaldoPrincipalAReceber";
            SaldoPrincipalAReceber.ReadOnly = true;
            // 
            // btConsultar
            // 
            btConsultar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btConsultar.Image = PelvoVo.Properties.Resources.page_white_find;
            btConsultar.ImageTransparentColor = Color.Magenta;
            btConsultar.Name = "btConsultar";
            btConsultar.Size = new Size(23, 20);
            btConsultar.Text = "btConsultar";
            btConsultar.Click += btConsultar_Click;
            // 
            // ContasAReceberDeOrigemIdentificadaView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(468, 262);
            Controls.Add(grid);
            Controls.Add(toolBar);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ContasAReceberDeOrigemIdentificadaView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Contas a receber de origem identificada";
            Load += ContasAReceberDeOrigemIdentificadaView_Load;
            Shown += ContasAReceberDeOrigemIdentificadaView_Shown;
            KeyDown += ContasAReceberDeOrigemIdentificadaView_KeyDown;
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            ((ISupportInitialize)bindingSource).EndInit();
            ((ISupportInitialize)grid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
