/*
 * A modal Windows Forms dialog lists accounts-payable classes in a read-only grid, showing each
 * class's name and its start and end day counts. Rows can be added, edited and deleted from
 * toolbar buttons, keys or a double-click. initGrid reloads the whole list through
 * BusinessDelegate, rebinds the grid and reselects a row. It runs on Load, after an add confirmed
 * with OK, after every edit dialog closes, and after each confirmed delete. Each caller then
 * restores a sensible row selection.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;

namespace PelvoVo;

public class FClassesDeContaAPagar : GenericFormModal
{
    /// <summary>
    /// Result of the most recent load; each initGrid call replaces it, and its Classes list is what
    /// the grid shows.
    /// </summary>
    private ClassesDeContasAPagarDTO dto;

    private IContainer components;
    private ToolStrip toolBar;
    private ToolStripButton btIncluir;
    private ToolStripButton btEditar;
    private ToolStripButton btExcluir;
    private DataGridView grid;
    private BindingSource classeDeContaAPagarDTOBindingSource;
    private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn diasInicialDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn diasFinalDataGridViewTextBoxColumn;

    public FClassesDeContaAPagar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Column indexes 0 to 2 follow the order in InitializeComponent: name, start days, end days.
    /// Assigning dto.Classes as the data source replaces the design-time BindingSource.
    /// </summary>
    private void initGrid()
    {
        grid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        grid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        grid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

        dto = BusinessDelegate.CarregaFormularioDeClassesDeContasAPagar();
        grid.DataSource = dto.Classes;

        grid.ClearSelection();
        if (grid.Rows.Count > 0)
        {
            grid.Rows[0].Selected = true;
        }
    }

    private void FClasseDeContaAPagar_Load(object sender, EventArgs e)
    {
        initGrid();
    }

    private void FClasseDeContaAPagar_KeyDown(object sender, KeyEventArgs e)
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

        // Delete is handled only while the grid has focus, so the key pressed elsewhere does not
        // start a deletion.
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
        // A new, empty ClasseDTO is handed to the edit dialog; the list is reloaded only if it
        // closes with OK.
        Form f = new FEditaClasseDeContaAPagar(new ClassesDeContasAPagarDTO.ClasseDTO { });
        f.Owner = this;
        f.ShowDialog();
        if (f.DialogResult != DialogResult.OK)
        {
            return;
        }

        initGrid();
        // Assumes the reloaded list puts the new class last.
        grid.Rows[grid.RowCount - 1].Selected = true;
    }

    private void btEditar_Click(object sender, EventArgs e)
    {
        if (grid.SelectedRows.Count == 0)
        {
            return;
        }

        // DataBoundItem is the ClasseDTO object from dto.Classes behind the selected row.
        Form f = new FEditaClasseDeContaAPagar((ClassesDeContasAPagarDTO.ClasseDTO)grid.SelectedRows[0].DataBoundItem);
        f.Owner = this;
        f.ShowDialog();

        // The index is read before initGrid, because the reload replaces the rows and resets
        // selection.
        int index = grid.SelectedRows[0].Index;
        initGrid();
        grid.ClearSelection();
        grid.Rows[index].Selected = true;
        grid.CurrentCell = grid.Rows[index].Cells[0];
        grid.Invalidate();
    }

    private void btExcluir_Click(object sender, EventArgs e)
    {
        if (grid.SelectedRows.Count == 0)
        {
            return;
        }

        ClassesDeContasAPagarDTO.ClasseDTO c =
            (ClassesDeContasAPagarDTO.ClasseDTO)grid.SelectedRows[0].DataBoundItem;

        if (c == null)
        {
            return;
        }

        if (MessageBox.Show("Deseja excluir a classe de conta a pagar " + c.Nome + "?",
            "Exclusão de classe de conta a pagar", MessageBoxButtons.OKCancel) != DialogResult.OK)
        {
            return;
        }

        // The index is saved to reselect the same position after reload. Deleting index 3 of 5
        // rows reselects index 3, the next class. Deleting index 4 leaves 4 rows, so index 3 is
        // selected.
        int index = grid.SelectedRows[0].Index;

        // If deletion fails, a message is shown, but the list is still reloaded.
        if (!BusinessDelegate.ExcluiClassesDeContasAPagar(c))
        {
            MessageBox.Show("Não foi possível excluir");
        }

        initGrid();

        if (grid.Rows.Count == 0)
        {
            return;
        }
        else if (grid.Rows.Count > index)
        {
            grid.Rows[index].Selected = true;
        }
        else
        {
            grid.Rows[index - 1].Selected = true;
        }
    }

    private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        btEditar_Click(sender, e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AutoGenerateColumns is false, so only the three columns bound by DataPropertyName appear.
    /// KeyPreview lets the form's KeyDown see keys before the grid does.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle nomeStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle diasInicialStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle diasFinalStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FClassesDeContaAPagar));
        grid = new DataGridView();
        nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        diasInicialDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        diasFinalDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        classeDeContaAPagarDTOBindingSource = new BindingSource(components);
        toolBar = new ToolStrip();
        btIncluir = new ToolStripButton();
        btEditar = new ToolStripButton();
        btExcluir = new ToolStripButton();
        ((ISupportInitialize)grid).BeginInit();
        ((ISupportInitialize)classeDeContaAPagarDTOBindingSource).BeginInit();
        toolBar.SuspendLayout();
        SuspendLayout();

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
        grid.DataSource = classeDeContaAPagarDTOBindingSource;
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
        grid.CellDoubleClick += grid_CellDoubleClick;

        nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
        nomeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        nomeDataGridViewTextBoxColumn.DefaultCellStyle = nomeStyle;
        nomeDataGridViewTextBoxColumn.HeaderText = "Classe";
        nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
        nomeDataGridViewTextBoxColumn.ReadOnly = true;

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

        classeDeContaAPagarDTOBindingSource.DataSource = typeof(ClassesDeContasAPagarDTO.ClasseDTO);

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

        btIncluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btIncluir.Image = (Image)resources.GetObject("btIncluir.Image");
        btIncluir.ImageScaling = ToolStripItemImageScaling.None;
        btIncluir.ImageTransparentColor = Color.Magenta;
        btIncluir.Name = "btIncluir";
        btIncluir.Size = new Size(23, 25);
        btIncluir.Text = "Incluir";
        btIncluir.ToolTipText = "Incluir (Ins)";
        btIncluir.Click += btIncluir_Click;

        btEditar.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btEditar.Image = (Image)resources.GetObject("btEditar.Image");
        btEditar.ImageScaling = ToolStripItemImageScaling.None;
        btEditar.ImageTransparentColor = Color.Magenta;
        btEditar.Name = "btEditar";
        btEditar.Size = new Size(23, 25);
        btEditar.Text = "Alterar";
        btEditar.ToolTipText = "Alterar (F2)";
        btEditar.Click += btEditar_Click;

        btExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btExcluir.Image = (Image)resources.GetObject("btExcluir.Image");
        btExcluir.ImageScaling = ToolStripItemImageScaling.None;
        btExcluir.ImageTransparentColor = Color.Magenta;
        btExcluir.Name = "btExcluir";
        btExcluir.Size = new Size(23, 25);
        btExcluir.Text = "Excluir";
        btExcluir.ToolTipText = "Excluir (Del)";
        btExcluir.Click += btExcluir_Click;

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
        Name = "FClassesDeContaAPagar";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "019 - Classes de contas a pagar";
        Load += FClasseDeContaAPagar_Load;
        KeyDown += FClasseDeContaAPagar_KeyDown;
        ((ISupportInitialize)grid).EndInit();
        ((ISupportInitialize)classeDeContaAPagarDTOBindingSource).EndInit();
        toolBar.ResumeLayout(false);
        toolBar.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
