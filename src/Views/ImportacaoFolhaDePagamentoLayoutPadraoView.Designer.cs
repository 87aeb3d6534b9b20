namespace PelvoVo.Views {
	partial class ImportacaoFolhaDePagamentoLayoutPadraoView {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarCentroDeCusto = new System.Windows.Forms.Button();
            this.btDesvincularImovelRural = new System.Windows.Forms.PictureBox();
            this.btSelecionarImovelRural = new System.Windows.Forms.Button();
            this.btImportar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelImovelRural = new System.Windows.Forms.Panel();
            this.tbImovelRural = new System.Windows.Forms.TextBox();
            this.lbImovel = new System.Windows.Forms.Label();
            this.lbCategoria = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridCompromissos = new System.Windows.Forms.DataGridView();
            this.NomeDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VencimentoFormatado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compromissosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lookupAnoAgricola = new GRBase.components.LookupTextBox();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.tbDataDeReferencia = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMatriculaCEI = new System.Windows.Forms.TextBox();
            this.cbEmpresa = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelCentroDeCusto = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNomeDoCentroDeCusto = new System.Windows.Forms.TextBox();
            this.tbDataDeLancamento = new GRBase.components.DateTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btDesvincularImovelRural)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelImovelRural.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompromissos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compromissosBindingSource)).BeginInit();
            this.panelCentroDeCusto.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSelecionarCentroDeCusto
            // 
            this.btSelecionarCentroDeCusto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btSelecionarCentroDeCusto.AutoSize = true;
            this.btSelecionarCentroDeCusto.FlatAppearance.BorderSize = 0;
            this.btSelecionarCentroDeCusto.Location = new System.Drawing.Point(464, 2);
            this.btSelecionarCentroDeCusto.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btSelecionarCentroDeCusto.Name = "btSelecionarCentroDeCusto";
            this.btSelecionarCentroDeCusto.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarCentroDeCusto.TabIndex = 1;
            this.btSelecionarCentroDeCusto.Text = "...";
            this.btSelecionarCentroDeCusto.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btSelecionarCentroDeCusto, "Selecionar centro de custo (F5)");
            this.btSelecionarCentroDeCusto.UseVisualStyleBackColor = true;
            this.btSelecionarCentroDeCusto.Click += new System.EventHandler(this.btSelecionarCentroDeCusto_Click);
            // 
            // btDesvincularImovelRural
            // 
            this.btDesvincularImovelRural.BackColor = System.Drawing.SystemColors.Control;
            this.btDesvincularImovelRural.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDesvincularImovelRural.Image = global::PelvoVo.Properties.Resources.ic_clear_black_18dp_1x;
            this.btDesvincularImovelRural.Location = new System.Drawing.Point(445, 5);
            this.btDesvincularImovelRural.Margin = new System.Windows.Forms.Padding(0);
            this.btDesvincularImovelRural.Name = "btDesvincularImovelRural";
            this.btDesvincularImovelRural.Padding = new System.Windows.Forms.Padding(1);
            this.btDesvincularImovelRural.Size = new System.Drawing.Size(16, 16);
            this.btDesvincularImovelRural.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btDesvincularImovelRural.TabIndex = 3;
            this.btDesvincularImovelRural.TabStop = false;
            this.toolTip.SetToolTip(this.btDesvincularImovelRural, "Desvincular imóvel");
            this.btDesvincularImovelRural.Click += new System.EventHandler(this.btDesvincularImovelRural_Click);
            // 
            // btSelecionarImovelRural
            // 
            this.btSelecionarImovelRural.AutoSize = true;
            this.btSelecionarImovelRural.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarImovelRural.FlatAppearance.BorderSize = 0;
            this.btSelecionarImovelRural.Location = new System.Drawing.Point(465, 2);
            this.btSelecionarImovelRural.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btSelecionarImovelRural.Name = "btSelecionarImovelRural";
            this.btSelecionarImovelRural.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarImovelRural.TabIndex = 1;
            this.btSelecionarImovelRural.Text = "...";
            this.toolTip.SetToolTip(this.btSelecionarImovelRural, "Selecionar");
            this.btSelecionarImovelRural.UseVisualStyleBackColor = true;
            this.btSelecionarImovelRural.Click += new System.EventHandler(this.btSelecionarImovelRural_Click);
            // 
            // btImportar
            // 
            this.btImportar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btImportar.Location = new System.Drawing.Point(482, 12);
            this.btImportar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new System.Drawing.Size(75, 23);
            this.btImportar.TabIndex = 1;
            this.btImportar.Text = "&Importar";
            this.btImportar.UseVisualStyleBackColor = true;
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(563, 12);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btImportar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 423);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(638, 40);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(661, 473);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(641, 413);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.panelImovelRural, 1, 7);
            this.panelLayoutInterno.Controls.Add(this.lbImovel, 0, 7);
            this.panelLayoutInterno.Controls.Add(this.lbCategoria, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.label5, 0, 8);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.gridCompromissos, 0, 9);
            this.panelLayoutInterno.Controls.Add(this.lookupAnoAgricola, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.lbAnoAgricola, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.tbDataDeReferencia, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.label1, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.tbMatriculaCEI, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.cbEmpresa, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.label3, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.label9, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.label21, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.panelCentroDeCusto, 1, 6);
            this.panelLayoutInterno.Controls.Add(this.tbDataDeLancamento, 1, 1);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 10;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelLayoutInterno.Size = new System.Drawing.Size(619, 391);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // panelImovelRural
            // 
            this.panelImovelRural.AutoSize = true;
            this.panelImovelRural.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelImovelRural.Controls.Add(this.btDesvincularImovelRural);
            this.panelImovelRural.Controls.Add(this.btSelecionarImovelRural);
            this.panelImovelRural.Controls.Add(this.tbImovelRural);
            this.panelImovelRural.Location = new System.Drawing.Point(122, 189);
            this.panelImovelRural.Margin = new System.Windows.Forms.Padding(0);
            this.panelImovelRural.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelImovelRural.Name = "panelImovelRural";
            this.panelImovelRural.Size = new System.Drawing.Size(497, 28);
            this.panelImovelRural.TabIndex = 15;
            // 
            // tbImovelRural
            // 
            this.tbImovelRural.Enabled = false;
            this.tbImovelRural.Location = new System.Drawing.Point(2, 3);
            this.tbImovelRural.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.tbImovelRural.Name = "tbImovelRural";
            this.tbImovelRural.Size = new System.Drawing.Size(461, 21);
            this.tbImovelRural.TabIndex = 0;
            this.tbImovelRural.TabStop = false;
            // 
            // lbImovel
            // 
            this.lbImovel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbImovel.AutoSize = true;
            this.lbImovel.ForeColor = System.Drawing.Color.Black;
            this.lbImovel.Location = new System.Drawing.Point(3, 196);
            this.lbImovel.Name = "lbImovel";
            this.lbImovel.Size = new System.Drawing.Size(48, 13);
            this.lbImovel.TabIndex = 14;
            this.lbImovel.Text = "Imóvel *";
            // 
            // lbCategoria
            // 
            this.lbCategoria.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCategoria.AutoSize = true;
            this.lbCategoria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCategoria.ForeColor = System.Drawing.Color.Black;
            this.lbCategoria.Location = new System.Drawing.Point(125, 7);
            this.lbCategoria.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbCategoria.Name = "lbCategoria";
            this.lbCategoria.Size = new System.Drawing.Size(72, 13);
            this.lbCategoria.TabIndex = 3;
            this.lbCategoria.Text = "lbCategoria";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.MenuBar;
            this.panelLayoutInterno.SetColumnSpan(this.label5, 2);
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(0, 237);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(615, 18);
            this.label5.TabIndex = 16;
            this.label5.Text = "Vencimentos";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Categoria: *";
            // 
            // gridCompromissos
            // 
            this.gridCompromissos.AllowUserToAddRows = false;
            this.gridCompromissos.AllowUserToDeleteRows = false;
            this.gridCompromissos.AllowUserToResizeColumns = false;
            this.gridCompromissos.AllowUserToResizeRows = false;
            this.gridCompromissos.AutoGenerateColumns = false;
            this.gridCompromissos.BackgroundColor = System.Drawing.Color.White;
            this.gridCompromissos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridCompromissos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCompromissos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCompromissos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridCompromissos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDoFornecedor,
            this.VencimentoFormatado,
            this.Valor});
            this.panelLayoutInterno.SetColumnSpan(this.gridCompromissos, 2);
            this.gridCompromissos.DataSource = this.compromissosBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCompromissos.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridCompromissos.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridCompromissos.Location = new System.Drawing.Point(0, 258);
            this.gridCompromissos.Margin = new System.Windows.Forms.Padding(0);
            this.gridCompromissos.MultiSelect = false;
            this.gridCompromissos.Name = "gridCompromissos";
            this.gridCompromissos.RowHeadersVisible = false;
            this.gridCompromissos.RowHeadersWidth = 16;
            this.gridCompromissos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridCompromissos.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCompromissos.RowTemplate.Height = 18;
            this.gridCompromissos.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCompromissos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridCompromissos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridCompromissos.Size = new System.Drawing.Size(615, 133);
            this.gridCompromissos.TabIndex = 17;
            this.gridCompromissos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // NomeDoFornecedor
            // 
            this.NomeDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoFornecedor.DataPropertyName = "NomeDoFornecedor";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoFornecedor.DefaultCellStyle = dataGridViewCellStyle1;
            this.NomeDoFornecedor.HeaderText = "Fornecedor";
            this.NomeDoFornecedor.Name = "NomeDoFornecedor";
            this.NomeDoFornecedor.ReadOnly = true;
            this.NomeDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // VencimentoFormatado
            // 
            this.VencimentoFormatado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VencimentoFormatado.DataPropertyName = "VencimentoFormatado";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.VencimentoFormatado.DefaultCellStyle = dataGridViewCellStyle2;
            this.VencimentoFormatado.HeaderText = "Vencimento";
            this.VencimentoFormatado.Name = "VencimentoFormatado";
            this.VencimentoFormatado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "#,##0.00";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle3;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // compromissosBindingSource
            // 
            this.compromissosBindingSource.DataSource = typeof(PelvoVo.ViewModels.ImportacaoFolhaDePagamentoNasajonViewModel.CompromissoConsolidadoVM);
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(125, 84);
            this.lookupAnoAgricola.LookupHeight = 193;
            this.lookupAnoAgricola.Name = "lookupAnoAgricola";
            this.lookupAnoAgricola.NextControl = null;
            this.lookupAnoAgricola.SelectedId = 0;
            this.lookupAnoAgricola.Size = new System.Drawing.Size(137, 21);
            this.lookupAnoAgricola.TabIndex = 7;
            this.lookupAnoAgricola.TabStop = false;
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(3, 88);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(79, 13);
            this.lbAnoAgricola.TabIndex = 6;
            this.lbAnoAgricola.Text = "Ano agrícola: *";
            // 
            // tbDataDeReferencia
            // 
            this.tbDataDeReferencia.CustomFormat = "MM/yyyy";
            this.tbDataDeReferencia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDataDeReferencia.Location = new System.Drawing.Point(125, 57);
            this.tbDataDeReferencia.Name = "tbDataDeReferencia";
            this.tbDataDeReferencia.ShowUpDown = true;
            this.tbDataDeReferencia.Size = new System.Drawing.Size(75, 21);
            this.tbDataDeReferencia.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Mês de referência: *";
            // 
            // tbMatriculaCEI
            // 
            this.tbMatriculaCEI.Location = new System.Drawing.Point(125, 138);
            this.tbMatriculaCEI.MaxLength = 20;
            this.tbMatriculaCEI.Name = "tbMatriculaCEI";
            this.tbMatriculaCEI.Size = new System.Drawing.Size(193, 21);
            this.tbMatriculaCEI.TabIndex = 11;
            // 
            // cbEmpresa
            // 
            this.cbEmpresa.DisplayMember = "Nome";
            this.cbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresa.FormattingEnabled = true;
            this.cbEmpresa.Location = new System.Drawing.Point(125, 111);
            this.cbEmpresa.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Size = new System.Drawing.Size(490, 21);
            this.cbEmpresa.TabIndex = 9;
            this.cbEmpresa.ValueMember = "Id";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Centro de custo: *";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(3, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Matrícula CEI:";
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(3, 115);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Empresa: *";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data de lançamento: *";
            // 
            // panelCentroDeCusto
            // 
            this.panelCentroDeCusto.AutoSize = true;
            this.panelCentroDeCusto.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCentroDeCusto.Controls.Add(this.tbNomeDoCentroDeCusto);
            this.panelCentroDeCusto.Controls.Add(this.btSelecionarCentroDeCusto);
            this.panelCentroDeCusto.Location = new System.Drawing.Point(122, 162);
            this.panelCentroDeCusto.Margin = new System.Windows.Forms.Padding(0);
            this.panelCentroDeCusto.Name = "panelCentroDeCusto";
            this.panelCentroDeCusto.Size = new System.Drawing.Size(494, 27);
            this.panelCentroDeCusto.TabIndex = 13;
            // 
            // tbNomeDoCentroDeCusto
            // 
            this.tbNomeDoCentroDeCusto.Location = new System.Drawing.Point(3, 3);
            this.tbNomeDoCentroDeCusto.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tbNomeDoCentroDeCusto.Name = "tbNomeDoCentroDeCusto";
            this.tbNomeDoCentroDeCusto.ReadOnly = true;
            this.tbNomeDoCentroDeCusto.Size = new System.Drawing.Size(460, 21);
            this.tbNomeDoCentroDeCusto.TabIndex = 0;
            this.tbNomeDoCentroDeCusto.TabStop = false;
            // 
            // tbDataDeLancamento
            // 
            this.tbDataDeLancamento.Location = new System.Drawing.Point(125, 30);
            this.tbDataDeLancamento.Name = "tbDataDeLancamento";
            this.tbDataDeLancamento.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeLancamento.TabIndex = 3;
            // 
            // ImportacaoFolhaDePagamentoDominioPorFuncionarioView
            // 
            this.AcceptButton = this.btImportar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(659, 466);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportacaoFolhaDePagamentoDominioPorFuncionarioView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "117 - Importação folha de pagamento layout padrão";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btDesvincularImovelRural)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelImovelRural.ResumeLayout(false);
            this.panelImovelRural.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompromissos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compromissosBindingSource)).EndInit();
            this.panelCentroDeCusto.ResumeLayout(false);
            this.panelCentroDeCusto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btCancelar;
		private System.Windows.Forms.Button btImportar;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panelBotoes;
		private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
		private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
		private System.Windows.Forms.Panel panelDados;
		private GRBase.components.DateTextBox tbDataDeLancamento;
		private System.Windows.Forms.DateTimePicker tbDataDeReferencia;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cbEmpresa;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.FlowLayoutPanel panelCentroDeCusto;
		private System.Windows.Forms.TextBox tbNomeDoCentroDeCusto;
		private System.Windows.Forms.Button btSelecionarCentroDeCusto;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox tbMatriculaCEI;
		private System.Windows.Forms.Label lbAnoAgricola;
		private GRBase.components.LookupTextBox lookupAnoAgricola;
		private System.Windows.Forms.BindingSource compromissosBindingSource;
		private System.Windows.Forms.DataGridView gridCompromissos;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoFornecedor;
		private System.Windows.Forms.DataGridViewTextBoxColumn VencimentoFormatado;
		private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lbCategoria;
		private System.Windows.Forms.Label lbImovel;
		private System.Windows.Forms.Panel panelImovelRural;
		private System.Windows.Forms.PictureBox btDesvincularImovelRural;
		private System.Windows.Forms.Button btSelecionarImovelRural;
		private System.Windows.Forms.TextBox tbImovelRural;
	}
}
