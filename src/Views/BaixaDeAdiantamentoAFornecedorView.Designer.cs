namespace PelvoVo.Views
{
    partial class BaixaDeAdiantamentoAFornecedorView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaixaDeAdiantamentoAFornecedorView));
            this.label4 = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tbValor = new IxsaVan.components.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbData = new IxsaVan.components.DateTextBox();
            this.lbAutoria = new System.Windows.Forms.Label();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.panelCentroDeCustos = new System.Windows.Forms.Panel();
            this.btSelecionarCentroDeCustos = new System.Windows.Forms.Button();
            this.tbCentroDeCustos = new System.Windows.Forms.TextBox();
            this.panelContaContabil = new System.Windows.Forms.Panel();
            this.btDividir = new System.Windows.Forms.Button();
            this.btSelecionarContaContabil = new System.Windows.Forms.Button();
            this.tbContaContabil = new System.Windows.Forms.TextBox();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.lbCentroDeCustos = new System.Windows.Forms.Label();
            this.lbContaContabil = new System.Windows.Forms.Label();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPrincipal.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelCentroDeCustos.SuspendLayout();
            this.panelContaContabil.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSalvar.Location = new System.Drawing.Point(676, 5);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(754, 5);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 61);
            this.label6.MinimumSize = new System.Drawing.Size(114, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Valor: *";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.MinimumSize = new System.Drawing.Size(114, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Data: *";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.MinimumSize = new System.Drawing.Size(114, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Histórico: *";
            // 
            // tbHistorico
            // 
            this.tbHistorico.AcceptsReturn = true;
            this.tbHistorico.Location = new System.Drawing.Point(123, 84);
            this.tbHistorico.MaxLength = 80;
            this.tbHistorico.Multiline = true;
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.Size = new System.Drawing.Size(678, 21);
            this.tbHistorico.TabIndex = 3;
            this.tbHistorico.WordWrap = false;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 34);
            this.label10.MinimumSize = new System.Drawing.Size(114, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Competência: *";
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbAnoAgricola.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(123, 30);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(104, 21);
            this.cbAnoAgricola.TabIndex = 1;
            this.cbAnoAgricola.ValueMember = "Id";
            // 
            // tbValor
            // 
            this.tbValor.AllowedDecimalPlaces = 2;
            this.tbValor.AllowGroupSeparator = true;
            this.tbValor.AllowNegative = false;
            this.tbValor.AllowSpace = false;
            this.tbValor.CustomFormat = "";
            this.tbValor.Location = new System.Drawing.Point(123, 57);
            this.tbValor.Name = "tbValor";
            this.tbValor.Size = new System.Drawing.Size(152, 21);
            this.tbValor.TabIndex = 2;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.AutoSize = true;
            this.panelPrincipal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPrincipal.BackColor = System.Drawing.Color.White;
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.panelLayoutInterno);
            this.panelPrincipal.Location = new System.Drawing.Point(9, 9);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Padding = new System.Windows.Forms.Padding(10);
            this.panelPrincipal.Size = new System.Drawing.Size(829, 251);
            this.panelPrincipal.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.tbValor, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.tbData, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.lbAutoria, 1, 7);
            this.panelLayoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 6);
            this.panelLayoutInterno.Controls.Add(this.panelCentroDeCustos, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.panelContaContabil, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.lbCentroDeCustos, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.lbContaContabil, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.label10, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.label6, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.cbAnoAgricola, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.tbHistorico, 1, 3);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 8;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(804, 226);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(123, 3);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(104, 21);
            this.tbData.TabIndex = 4;
            // 
            // lbAutoria
            // 
            this.lbAutoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAutoria.AutoSize = true;
            this.lbAutoria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAutoria.ForeColor = System.Drawing.Color.Gray;
            this.lbAutoria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAutoria.Location = new System.Drawing.Point(751, 210);
            this.lbAutoria.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.lbAutoria.Name = "lbAutoria";
            this.lbAutoria.Size = new System.Drawing.Size(50, 13);
            this.lbAutoria.TabIndex = 3;
            this.lbAutoria.Text = "lbAutoria";
            this.lbAutoria.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(120, 163);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(486, 27);
            this.panelUnidadeDeNegocio.TabIndex = 42;
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            this.btSelecionarUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeDeNegocio.Image")));
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(451, 4);
            this.btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            this.btSelecionarUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarUnidadeDeNegocio.TabIndex = 1;
            this.btSelecionarUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionarUnidadeDeNegocio_Click);
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.Enabled = false;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(2, 3);
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(449, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.TabStop = false;
            // 
            // panelCentroDeCustos
            // 
            this.panelCentroDeCustos.Controls.Add(this.btSelecionarCentroDeCustos);
            this.panelCentroDeCustos.Controls.Add(this.tbCentroDeCustos);
            this.panelCentroDeCustos.Location = new System.Drawing.Point(120, 136);
            this.panelCentroDeCustos.Margin = new System.Windows.Forms.Padding(0);
            this.panelCentroDeCustos.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelCentroDeCustos.Name = "panelCentroDeCustos";
            this.panelCentroDeCustos.Size = new System.Drawing.Size(486, 27);
            this.panelCentroDeCustos.TabIndex = 40;
            // 
            // btSelecionarCentroDeCustos
            // 
            this.btSelecionarCentroDeCustos.FlatAppearance.BorderSize = 0;
            this.btSelecionarCentroDeCustos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarCentroDeCustos.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarCentroDeCustos.Image")));
            this.btSelecionarCentroDeCustos.Location = new System.Drawing.Point(451, 4);
            this.btSelecionarCentroDeCustos.Name = "btSelecionarCentroDeCustos";
            this.btSelecionarCentroDeCustos.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarCentroDeCustos.TabIndex = 1;
            this.btSelecionarCentroDeCustos.UseVisualStyleBackColor = true;
            this.btSelecionarCentroDeCustos.Click += new System.EventHandler(this.btSelecionarCentroDeCustos_Click);
            // 
            // tbCentroDeCustos
            // 
            this.tbCentroDeCustos.Enabled = false;
            this.tbCentroDeCustos.Location = new System.Drawing.Point(2, 3);
            this.tbCentroDeCustos.Name = "tbCentroDeCustos";
            this.tbCentroDeCustos.Size = new System.Drawing.Size(449, 21);
            this.tbCentroDeCustos.TabIndex = 0;
            this.tbCentroDeCustos.TabStop = false;
            // 
            // panelContaContabil
            // 
            this.panelContaContabil.AutoSize = true;
            this.panelContaContabil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelContaContabil.Controls.Add(this.btDividir);
            this.panelContaContabil.Controls.Add(this.btSelecionarContaContabil);
            this.panelContaContabil.Controls.Add(this.tbContaContabil);
            this.panelContaContabil.Location = new System.Drawing.Point(120, 108);
            this.panelContaContabil.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaContabil.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelContaContabil.Name = "panelContaContabil";
            this.panelContaContabil.Size = new System.Drawing.Size(541, 28);
            this.panelContaContabil.TabIndex = 24;
            // 
            // btDividir
            // 
            this.btDividir.AutoSize = true;
            this.btDividir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDividir.Location = new System.Drawing.Point(480, 2);
            this.btDividir.Name = "btDividir";
            this.btDividir.Size = new System.Drawing.Size(58, 23);
            this.btDividir.TabIndex = 2;
            this.btDividir.TabStop = false;
            this.btDividir.Text = "&Dividir...";
            this.btDividir.UseVisualStyleBackColor = true;
            this.btDividir.Click += new System.EventHandler(this.btDividir_Click);
            // 
            // btSelecionarContaContabil
            // 
            this.btSelecionarContaContabil.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaContabil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaContabil.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaContabil.Image")));
            this.btSelecionarContaContabil.Location = new System.Drawing.Point(451, 4);
            this.btSelecionarContaContabil.Name = "btSelecionarContaContabil";
            this.btSelecionarContaContabil.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaContabil.TabIndex = 1;
            this.btSelecionarContaContabil.UseVisualStyleBackColor = true;
            this.btSelecionarContaContabil.Click += new System.EventHandler(this.btSelecionarContaContabil_Click);
            // 
            // tbContaContabil
            // 
            this.tbContaContabil.Enabled = false;
            this.tbContaContabil.Location = new System.Drawing.Point(2, 3);
            this.tbContaContabil.Name = "tbContaContabil";
            this.tbContaContabil.Size = new System.Drawing.Size(449, 21);
            this.tbContaContabil.TabIndex = 0;
            this.tbContaContabil.TabStop = false;
            // 
            // lbUnidadeDeNegocio
            // 
            this.lbUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUnidadeDeNegocio.AutoSize = true;
            this.lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 170);
            this.lbUnidadeDeNegocio.MinimumSize = new System.Drawing.Size(114, 0);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            this.lbUnidadeDeNegocio.TabIndex = 41;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // lbCentroDeCustos
            // 
            this.lbCentroDeCustos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCentroDeCustos.AutoSize = true;
            this.lbCentroDeCustos.ForeColor = System.Drawing.Color.Black;
            this.lbCentroDeCustos.Location = new System.Drawing.Point(3, 143);
            this.lbCentroDeCustos.MinimumSize = new System.Drawing.Size(114, 0);
            this.lbCentroDeCustos.Name = "lbCentroDeCustos";
            this.lbCentroDeCustos.Size = new System.Drawing.Size(114, 13);
            this.lbCentroDeCustos.TabIndex = 39;
            this.lbCentroDeCustos.Text = "Centro de custos: *";
            // 
            // lbContaContabil
            // 
            this.lbContaContabil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaContabil.AutoSize = true;
            this.lbContaContabil.ForeColor = System.Drawing.Color.Black;
            this.lbContaContabil.Location = new System.Drawing.Point(3, 115);
            this.lbContaContabil.MinimumSize = new System.Drawing.Size(114, 0);
            this.lbContaContabil.Name = "lbContaContabil";
            this.lbContaContabil.Size = new System.Drawing.Size(114, 13);
            this.lbContaContabil.TabIndex = 38;
            this.lbContaContabil.Text = "Conta débito: *";
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelPrincipal, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(6);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(847, 308);
            this.panelLayoutExterno.TabIndex = 3;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(9, 266);
            this.panelBotoes.MinimumSize = new System.Drawing.Size(0, 33);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(829, 33);
            this.panelBotoes.TabIndex = 4;
            // 
            // BaixaDeAdiantamentoAFornecedorView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(848, 308);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaixaDeAdiantamentoAFornecedorView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "051 - Baixa de adiantamento";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panelCentroDeCustos.ResumeLayout(false);
            this.panelCentroDeCustos.PerformLayout();
            this.panelContaContabil.ResumeLayout(false);
            this.panelContaContabil.PerformLayout();
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Label label6;
        private IxsaVan.components.NumericTextBox tbValor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbHistorico;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Label lbContaContabil;
        private System.Windows.Forms.Label lbCentroDeCustos;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.Panel panelContaContabil;
        private System.Windows.Forms.Button btDividir;
        private System.Windows.Forms.Button btSelecionarContaContabil;
        private System.Windows.Forms.TextBox tbContaContabil;
        private System.Windows.Forms.Panel panelCentroDeCustos;
        private System.Windows.Forms.Button btSelecionarCentroDeCustos;
        private System.Windows.Forms.TextBox tbCentroDeCustos;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionarUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private System.Windows.Forms.Label lbAutoria;
        private IxsaVan.components.DateTextBox tbData;
    }
}
