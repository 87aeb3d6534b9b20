/*
 * Shows the classes of accounts receivable (name, from-days, to-days) in a read-only grid and lets
 * the user add, edit or delete them with toolbar buttons, keys (Ins, F2, Del, Esc) or a
 * double-click. initGrid fetches a fresh DTO from the business delegate and rebinds the grid to
 * its Classes list. It runs on load and after each add, edit or delete, so the grid shows reloaded
 * data rather than changes made in place. Adding and editing open FEditaClasseDeContaAReceber as a
 * dialog owned by this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer;
using DataTransfer.DTO;
using GRBase.generico;

namespace PelvoVo
{
    public class FClassesDeContasAReceber : GenericFormModal
    {
        /// <summary>
        /// Result of the latest load; each initGrid call replaces it, and the grid is bound to its
        /// Classes list.
        /// </summary>
        ClassesDeContasAReceberDTO dto;
        private IContainer components;
        private DataGridView grid;
        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btEditar;
        private ToolStripButton btExcluir;
        private BindingSource classeDTOBindingSource;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn diasInicialDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn diasFinalDataGridViewTextBoxColumn;

        public FClassesDeContasAReceber()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The column indexes follow the order of the AddRange call in InitializeComponent: name,
        /// initial days, final days. Rebinding resets the selection to the first row, if there is
        /// one.
        /// </summary>
        private void initGrid()
        {
            grid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dto = Facilities.classes.BusinessDelegate.CarregaFormularioDeClassesDeContasAReceber();
            grid.DataSource = dto.Classes;
            grid.ClearSelection();
            if (grid.Rows.Count > 0)
                grid.Rows[0].Selected = true;
        }

        private void FClasseDeContaAReceber_Load(object sender, EventArgs e)
        {
            initGrid();
        }

        private void FClasseDeContaAReceber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                btIncluir_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                btEditar_Click(sender, e);
                return;
            }

            // KeyPreview is on, so the form sees keys before its controls do; the focus check
            // limits deletion to when the grid has focus.
            if (e.KeyCode == Keys.Delete && grid.Focused)
            {
                btExcluir_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            Form formEdit = new FEditaClasseDeContaAReceber(new ClassesDeContasAReceberDTO.ClasseDTO());
            formEdit.Owner = this;
            formEdit.ShowDialog();
            if (formEdit.DialogResult != DialogResult.OK)
                return;

            // Reloads the list, then selects its last row.
            initGrid();
            grid.Rows[grid.RowCount - 1].Selected = true;
        }

        private void btEditar_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
                return;

            Form formEdit = new FEditaClasseDeContaAReceber((ClassesDeContasAReceberDTO.ClasseDTO)grid.SelectedRows[0].DataBoundItem);
            formEdit.Owner = this;
            formEdit.ShowDialog();

            // Runs whatever the dialog returns. The index is read before initGrid, because
            // initGrid moves the selection to row 0.
            int index = grid.SelectedRows[0].Index;
            initGrid();
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
            // Setting CurrentCell as well moves the keyboard focus row, not just the highlight.
            grid.CurrentCell = grid.Rows[index].Cells[0];
            grid.Invalidate();
           
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
                return;

            var dtoDel = (ClassesDeContasAReceberDTO.ClasseDTO)grid.SelectedRows[0].DataBoundItem;
            if (dtoDel == null)
                return;

            if (MessageBox.Show("Deseja excluir a classe de conta a receber " + dtoDel.Nome + "?", "Exclusão de classe de conta a receber", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            var index = grid.SelectedRows[0].Index;
            // On failure a message is shown, but the grid is still reloaded.
            if (!Facilities.classes.BusinessDelegate.ExcluiClassesDeContasAReceber(dtoDel))
                MessageBox.Show("Não foi possível excluir");

            initGrid();

            if (grid.Rows.Count == 0)
                return;

            // Keeps the same position if a row still exists there, otherwise selects the one
            // before it. Example: with 3 rows, deleting index 2 leaves 2 rows; 2 > 2 is false, so
            // index 1 is selected.
            if (grid.Rows.Count > index)
                grid.Rows[index].Selected = true;
            else
                grid.Rows[index - 1].Selected = true;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btEditar_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created in InitializeComponent.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nomeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle diasInicialStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle diasFinalStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FClassesDeContasAReceber));
            grid = new DataGridView();
            nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            diasInicialDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            diasFinalDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            classeDTOBindingSource = new BindingSource(components);
            toolBar = new ToolStrip();
            btIncluir = new ToolStripButton();
            btEditar = new ToolStripButton();
            btExcluir = new ToolStripButton();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)classeDTOBindingSource).BeginInit();
            toolBar.SuspendLayout();
            SuspendLayout();
            // grid
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.Fixed3D;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = headerStyle;
            grid.Columns.AddRange(new DataGridViewColumn[] { nomeDataGridViewTextBoxColumn, diasInicialDataGridViewTextBoxColumn, diasFinalDataGridViewTextBoxColumn });
            grid.DataSource = classeDTOBindingSource;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.MenuHighlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = cellStyle;
            grid.Dock = DockStyle.Fill;
            grid.GridColor = SystemColors.ControlLight;
            grid.Location = new Point(0, 38);
            grid.MultiSelect = false;
            grid.Name = "grid";
            grid.ReadOnly = true;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            grid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 18;
            grid.RowTemplate.ReadOnly = true;
            grid.ScrollBars = ScrollBars.Vertical;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ShowEditingIcon = false;
            grid.Size = new Size(648, 255);
            grid.StandardTab = true;
            grid.TabIndex = 0;
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            // nomeDataGridViewTextBoxColumn
            nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            nomeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            nomeDataGridViewTextBoxColumn.DefaultCellStyle = nomeStyle;
            nomeDataGridViewTextBoxColumn.HeaderText = "Classe";
            nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // diasInicialDataGridViewTextBoxColumn
            diasInicialDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            diasInicialDataGridViewTextBoxColumn.DataPropertyName = "DiasInicial";
            diasInicialStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            diasInicialStyle.Format = "N0";
            diasInicialStyle.NullValue = null;
            diasInicialDataGridViewTextBoxColumn.DefaultCellStyle = diasInicialStyle;
            diasInicialDataGridViewTextBoxColumn.HeaderText = "Desde (dias)";
            diasInicialDataGridViewTextBoxColumn.Name = "diasInicialDataGridViewTextBoxColumn";
            diasInicialDataGridViewTextBoxColumn.ReadOnly = true;
            diasInicialDataGridViewTextBoxColumn.Width = 92;
            // diasFinalDataGridViewTextBoxColumn
            diasFinalDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            diasFinalDataGridViewTextBoxColumn.DataPropertyName = "DiasFinal";
            diasFinalStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            diasFinalStyle.Format = "N0";
            diasFinalStyle.NullValue = null;
            diasFinalDataGridViewTextBoxColumn.DefaultCellStyle = diasFinalStyle;
            diasFinalDataGridViewTextBoxColumn.HeaderText = "Até (dias)";
            diasFinalDataGridViewTextBoxColumn.Name = "diasFinalDataGridViewTextBoxColumn";
            diasFinalDataGridViewTextBoxColumn.ReadOnly = true;
            diasFinalDataGridViewTextBoxColumn.Width = 79;
            // classeDTOBindingSource
            classeDTOBindingSource.DataSource = typeof(ClassesDeContasAReceberDTO.ClasseDTO);
            // toolBar
            toolBar.BackColor = Color.LightSteelBlue;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.Items.AddRange(new ToolStripItem[] { btIncluir, btEditar, btExcluir });
            toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolBar.Location = new Point(0, 0);
            toolBar.MinimumSize = new Size(0, 38);
            toolBar.Name = "toolBar";
            toolBar.Padding = new Padding(5, 5, 1, 5);
            toolBar.RenderMode = ToolStripRenderMode.System;
            toolBar.RightToLeft = RightToLeft.No;
            toolBar.Size = new Size(648, 38);
            toolBar.TabIndex = 1;
            toolBar.TabStop = true;
            // btIncluir
            btIncluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btIncluir.Image = (Image)resources.GetObject("btIncluir.Image");
            btIncluir.ImageScaling = ToolStripItemImageScaling.None;
            btIncluir.ImageTransparentColor = Color.Magenta;
            btIncluir.Name = "btIncluir";
            btIncluir.Size = new Size(23, 25);
            btIncluir.Text = "Incluir";
            btIncluir.ToolTipText = "Incluir (Ins)";
            btIncluir.Click += new EventHandler(btIncluir_Click);
            // btEditar
            btEditar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btEditar.Image = (Image)resources.GetObject("btEditar.Image");
            btEditar.ImageScaling = ToolStripItemImageScaling.None;
            btEditar.ImageTransparentColor = Color.Magenta;
            btEditar.Name = "btEditar";
            btEditar.Size = new Size(23, 25);
            btEditar.Text = "Alterar";
            btEditar.ToolTipText = "Alterar (F2)";
            btEditar.Click += new EventHandler(btEditar_Click);
            // btExcluir
            btExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btExcluir.Image = (Image)resources.GetObject("btExcluir.Image");
            btExcluir.ImageScaling = ToolStripItemImageScaling.None;
            btExcluir.ImageTransparentColor = Color.Magenta;
            btExcluir.Name = "btExcluir";
            btExcluir.Size = new Size(23, 25);
            btExcluir.Text = "Excluir";
            btExcluir.ToolTipText = "Excluir (Del)";
            btExcluir.Click += new EventHandler(btExcluir_Click);
            // FClassesDeContasAReceber
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(648, 293);
            Controls.Add(grid);
            Controls.Add(toolBar);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FClassesDeContasAReceber";
            StartPosition = FormStartPosition.CenterParent;
            Text = "020 - Classes de contas a receber";
            Load += new EventHandler(FClasseDeContaAReceber_Load);
            KeyDown += new KeyEventHandler(FClasseDeContaAReceber_KeyDown);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)classeDTOBindingSource).EndInit();
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
