namespace PelvoVo
{
    partial class FFiltroRelatorioDeContasAPagarEReceber
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.cbMarcaEmpresas = new System.Windows.Forms.CheckBox();
            this.gridEmpresas = new System.Windows.Forms.DataGridView();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.captionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectableItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btAplicarFiltros = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableItemBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Location = new System.Drawing.Point(8, 25);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(327, 21);
            this.tbLocalizar.TabIndex = 1;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            // 
            // cbMarcaEmpresas
            // 
            this.cbMarcaEmpresas.AutoSize = true;
            this.cbMarcaEmpresas.ForeColor = System.Drawing.Color.Black;
            this.cbMarcaEmpresas.Location = new System.Drawing.Point(8, 340);
            this.cbMarcaEmpresas.Name = "cbMarcaEmpresas";
            this.cbMarcaEmpresas.Size = new System.Drawing.Size(143, 17);
            this.cbMarcaEmpresas.TabIndex = 3;
            this.cbMarcaEmpresas.Text = "Marcar/desmarcar todos";
            this.cbMarcaEmpresas.UseVisualStyleBackColor = true;
            this.cbMarcaEmpresas.CheckedChanged += new System.EventHandler(this.cbMarcaEmpresas_CheckedChanged);
            // 
            // gridEmpresas
            // 
            this.gridEmpresas.AllowUserToAddRows = false;
            this.gridEmpresas.AllowUserToDeleteRows = false;
            this.gridEmpresas.AllowUserToResizeRows = false;
            this.gridEmpresas.AutoGenerateColumns = false;
            this.gridEmpresas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridEmpresas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridEmpresas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridEmpresas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridEmpresas.ColumnHeadersVisible = false;
            this.gridEmpresas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectedDataGridViewCheckBoxColumn,
            this.captionDataGridViewTextBoxColumn});
            this.gridEmpresas.DataSource = this.selectableItemBindingSource;
            this.gridEmpresas.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridEmpresas.Location = new System.Drawing.Point(8, 52);
            this.gridEmpresas.MultiSelect = false;
            this.gridEmpresas.Name = "gridEmpresas";
            this.gridEmpresas.ReadOnly = true;
            this.gridEmpresas.RowHeadersVisible = false;
            this.gridEmpresas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridEmpresas.RowTemplate.Height = 18;
            this.gridEmpresas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEmpresas.ShowEditingIcon = false;
            this.gridEmpresas.Size = new System.Drawing.Size(327, 282);
            this.gridEmpresas.StandardTab = true;
            this.gridEmpresas.TabIndex = 2;
            this.gridEmpresas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEmpresas_CellClick);
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selectedDataGridViewCheckBoxColumn.Width = 35;
            // 
            // captionDataGridViewTextBoxColumn
            // 
            this.captionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.captionDataGridViewTextBoxColumn.DataPropertyName = "Caption";
            this.captionDataGridViewTextBoxColumn.HeaderText = "Caption";
            this.captionDataGridViewTextBoxColumn.Name = "captionDataGridViewTextBoxColumn";
            this.captionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // selectableItemBindingSource
            // 
            this.selectableItemBindingSource.DataSource = typeof(Domain.selectable.SelectableItem);
            // 
            // btAplicarFiltros
            // 
            this.btAplicarFiltros.Location = new System.Drawing.Point(203, 380);
            this.btAplicarFiltros.Name = "btAplicarFiltros";
            this.btAplicarFiltros.Size = new System.Drawing.Size(73, 25);
            this.btAplicarFiltros.TabIndex = 1;
            this.btAplicarFiltros.Text = "Aplicar";
            this.btAplicarFiltros.UseVisualStyleBackColor = true;
            this.btAplicarFiltros.Click += new System.EventHandler(this.btAplicarFiltros_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(282, 380);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(73, 25);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.tbLocalizar);
            this.panel1.Controls.Add(this.gridEmpresas);
            this.panel1.Controls.Add(this.cbMarcaEmpresas);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 362);
            this.panel1.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(5, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Empresas:";
            // 
            // FFiltroRelatorioDeContasAPagarEReceber
            // 
            this.AcceptButton = this.btAplicarFiltros;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(369, 414);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btAplicarFiltros);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFiltroRelatorioDeContasAPagarEReceber";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "028 - Filtro do relatório de contas a pagar e receber";
            this.Load += new System.EventHandler(this.FFiltroRelatorioDeContasAPagarEReceber_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableItemBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.CheckBox cbMarcaEmpresas;
        private System.Windows.Forms.DataGridView gridEmpresas;
        private System.Windows.Forms.Button btAplicarFiltros;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn captionDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource selectableItemBindingSource;
    }
}
