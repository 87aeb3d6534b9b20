namespace PelvoVo.Views
{
    partial class ContratoDeMutuoView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContratoDeMutuoView));
            this.cbFavorecido = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ckPermitePagamentos = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbData = new IxsaVan.components.DateTextBox();
            this.cbCedente = new System.Windows.Forms.ComboBox();
            this.lbContaCredito = new System.Windows.Forms.Label();
            this.panelContaContabilFavorecido = new System.Windows.Forms.FlowLayoutPanel();
            this.tbContaContabilFavorecido = new System.Windows.Forms.TextBox();
            this.btSelecionarContaContabilFavorecido = new System.Windows.Forms.Button();
            this.lbContaDebito = new System.Windows.Forms.Label();
            this.panelContaContabilCedente = new System.Windows.Forms.FlowLayoutPanel();
            this.tbContaContabilCedente = new System.Windows.Forms.TextBox();
            this.btSelecionarContaContabilCedente = new System.Windows.Forms.Button();
            this.lbContaCorrentePagamentos = new System.Windows.Forms.Label();
            this.ckAtivo = new System.Windows.Forms.CheckBox();
            this.cbContaCorrentePagamentos = new System.Windows.Forms.ComboBox();
            this.panelLayoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelContaContabilFavorecido.SuspendLayout();
            this.panelContaContabilCedente.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbFavorecido
            // 
            this.cbFavorecido.DisplayMember = "Nome";
            this.cbFavorecido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFavorecido.FormattingEnabled = true;
            this.cbFavorecido.Location = new System.Drawing.Point(164, 200);
            this.cbFavorecido.Name = "cbFavorecido";
            this.cbFavorecido.Size = new System.Drawing.Size(628, 21);
            this.cbFavorecido.TabIndex = 10;
            this.cbFavorecido.ValueMember = "Id";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 204);
            this.label2.MinimumSize = new System.Drawing.Size(155, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Nome: *";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 106);
            this.label9.MinimumSize = new System.Drawing.Size(155, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Nome: *";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.MinimumSize = new System.Drawing.Size(155, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Data: *";
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(742, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(664, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panel2, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(6);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.panelLayoutExterno.Size = new System.Drawing.Size(829, 416);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(6, 377);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(817, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panelLayoutInterno);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(817, 371);
            this.panel2.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.label7, 0, 9);
            this.panelLayoutInterno.Controls.Add(this.label6, 0, 8);
            this.panelLayoutInterno.Controls.Add(this.cbContaCorrentePagamentos, 1, 10);
            this.panelLayoutInterno.Controls.Add(this.ckPermitePagamentos, 1, 9);
            this.panelLayoutInterno.Controls.Add(this.label3, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.label1, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.tbData, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.label9, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.cbCedente, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.lbContaCredito, 0, 7);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.panelContaContabilFavorecido, 1, 7);
            this.panelLayoutInterno.Controls.Add(this.cbFavorecido, 1, 6);
            this.panelLayoutInterno.Controls.Add(this.lbContaDebito, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.panelContaContabilCedente, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.lbContaCorrentePagamentos, 0, 10);
            this.panelLayoutInterno.Controls.Add(this.ckAtivo, 1, 0);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 11;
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
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(795, 349);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 302);
            this.label7.MinimumSize = new System.Drawing.Size(155, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Permite pagamentos:";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.panelLayoutInterno.SetColumnSpan(this.label6, 2);
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(0, 271);
            this.label6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(792, 18);
            this.label6.TabIndex = 13;
            this.label6.Text = "Pagamento de contas do favorecido diretamente pelo cedente";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckPermitePagamentos
            // 
            this.ckPermitePagamentos.AutoSize = true;
            this.ckPermitePagamentos.Location = new System.Drawing.Point(164, 302);
            this.ckPermitePagamentos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 6);
            this.ckPermitePagamentos.Name = "ckPermitePagamentos";
            this.ckPermitePagamentos.Size = new System.Drawing.Size(15, 14);
            this.ckPermitePagamentos.TabIndex = 15;
            this.ckPermitePagamentos.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.panelLayoutInterno.SetColumnSpan(this.label3, 2);
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 173);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(792, 18);
            this.label3.TabIndex = 8;
            this.label3.Text = "Favorecido";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.panelLayoutInterno.SetColumnSpan(this.label4, 2);
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(0, 75);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(792, 18);
            this.label4.TabIndex = 3;
            this.label4.Text = "Cedente";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(164, 31);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(104, 21);
            this.tbData.TabIndex = 2;
            // 
            // cbCedente
            // 
            this.cbCedente.DisplayMember = "Nome";
            this.cbCedente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCedente.FormattingEnabled = true;
            this.cbCedente.Location = new System.Drawing.Point(164, 102);
            this.cbCedente.Name = "cbCedente";
            this.cbCedente.Size = new System.Drawing.Size(628, 21);
            this.cbCedente.TabIndex = 5;
            this.cbCedente.ValueMember = "Id";
            // 
            // lbContaCredito
            // 
            this.lbContaCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaCredito.AutoSize = true;
            this.lbContaCredito.Location = new System.Drawing.Point(3, 231);
            this.lbContaCredito.MinimumSize = new System.Drawing.Size(155, 0);
            this.lbContaCredito.Name = "lbContaCredito";
            this.lbContaCredito.Size = new System.Drawing.Size(155, 13);
            this.lbContaCredito.TabIndex = 11;
            this.lbContaCredito.Text = "Conta contábil: *";
            // 
            // panelContaContabilFavorecido
            // 
            this.panelContaContabilFavorecido.AutoSize = true;
            this.panelContaContabilFavorecido.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelContaContabilFavorecido.Controls.Add(this.tbContaContabilFavorecido);
            this.panelContaContabilFavorecido.Controls.Add(this.btSelecionarContaContabilFavorecido);
            this.panelContaContabilFavorecido.Location = new System.Drawing.Point(161, 224);
            this.panelContaContabilFavorecido.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaContabilFavorecido.Name = "panelContaContabilFavorecido";
            this.panelContaContabilFavorecido.Size = new System.Drawing.Size(631, 27);
            this.panelContaContabilFavorecido.TabIndex = 12;
            // 
            // tbContaContabilFavorecido
            // 
            this.tbContaContabilFavorecido.Enabled = false;
            this.tbContaContabilFavorecido.Location = new System.Drawing.Point(3, 3);
            this.tbContaContabilFavorecido.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbContaContabilFavorecido.Name = "tbContaContabilFavorecido";
            this.tbContaContabilFavorecido.Size = new System.Drawing.Size(607, 21);
            this.tbContaContabilFavorecido.TabIndex = 0;
            this.tbContaContabilFavorecido.TabStop = false;
            // 
            // btSelecionarContaContabilFavorecido
            // 
            this.btSelecionarContaContabilFavorecido.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaContabilFavorecido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaContabilFavorecido.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaContabilFavorecido.Image")));
            this.btSelecionarContaContabilFavorecido.Location = new System.Drawing.Point(610, 3);
            this.btSelecionarContaContabilFavorecido.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btSelecionarContaContabilFavorecido.Name = "btSelecionarContaContabilFavorecido";
            this.btSelecionarContaContabilFavorecido.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaContabilFavorecido.TabIndex = 1;
            this.btSelecionarContaContabilFavorecido.UseVisualStyleBackColor = true;
            this.btSelecionarContaContabilFavorecido.Click += new System.EventHandler(this.btSelecionarContaContabilFavorecido_Click);
            // 
            // lbContaDebito
            // 
            this.lbContaDebito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaDebito.AutoSize = true;
            this.lbContaDebito.Location = new System.Drawing.Point(3, 133);
            this.lbContaDebito.MinimumSize = new System.Drawing.Size(155, 0);
            this.lbContaDebito.Name = "lbContaDebito";
            this.lbContaDebito.Size = new System.Drawing.Size(155, 13);
            this.lbContaDebito.TabIndex = 6;
            this.lbContaDebito.Text = "Conta contábil: *";
            // 
            // panelContaContabilCedente
            // 
            this.panelContaContabilCedente.AutoSize = true;
            this.panelContaContabilCedente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelContaContabilCedente.Controls.Add(this.tbContaContabilCedente);
            this.panelContaContabilCedente.Controls.Add(this.btSelecionarContaContabilCedente);
            this.panelContaContabilCedente.Location = new System.Drawing.Point(161, 126);
            this.panelContaContabilCedente.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaContabilCedente.Name = "panelContaContabilCedente";
            this.panelContaContabilCedente.Size = new System.Drawing.Size(631, 27);
            this.panelContaContabilCedente.TabIndex = 7;
            // 
            // tbContaContabilCedente
            // 
            this.tbContaContabilCedente.Enabled = false;
            this.tbContaContabilCedente.Location = new System.Drawing.Point(3, 3);
            this.tbContaContabilCedente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbContaContabilCedente.Name = "tbContaContabilCedente";
            this.tbContaContabilCedente.Size = new System.Drawing.Size(607, 21);
            this.tbContaContabilCedente.TabIndex = 0;
            this.tbContaContabilCedente.TabStop = false;
            // 
            // btSelecionarContaContabilCedente
            // 
            this.btSelecionarContaContabilCedente.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaContabilCedente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaContabilCedente.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaContabilCedente.Image")));
            this.btSelecionarContaContabilCedente.Location = new System.Drawing.Point(610, 3);
            this.btSelecionarContaContabilCedente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btSelecionarContaContabilCedente.Name = "btSelecionarContaContabilCedente";
            this.btSelecionarContaContabilCedente.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaContabilCedente.TabIndex = 1;
            this.btSelecionarContaContabilCedente.UseVisualStyleBackColor = true;
            this.btSelecionarContaContabilCedente.Click += new System.EventHandler(this.btSelecionarContaContabilCedente_Click);
            // 
            // lbContaCorrentePagamentos
            // 
            this.lbContaCorrentePagamentos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaCorrentePagamentos.AutoSize = true;
            this.lbContaCorrentePagamentos.Location = new System.Drawing.Point(3, 329);
            this.lbContaCorrentePagamentos.MinimumSize = new System.Drawing.Size(155, 0);
            this.lbContaCorrentePagamentos.Name = "lbContaCorrentePagamentos";
            this.lbContaCorrentePagamentos.Size = new System.Drawing.Size(155, 13);
            this.lbContaCorrentePagamentos.TabIndex = 16;
            this.lbContaCorrentePagamentos.Text = "Conta corrente pagamentos: *";
            // 
            // ckAtivo
            // 
            this.ckAtivo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ckAtivo.AutoSize = true;
            this.ckAtivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckAtivo.Location = new System.Drawing.Point(741, 3);
            this.ckAtivo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.ckAtivo.Name = "ckAtivo";
            this.ckAtivo.Size = new System.Drawing.Size(51, 17);
            this.ckAtivo.TabIndex = 0;
            this.ckAtivo.Text = "Ativo";
            this.ckAtivo.UseVisualStyleBackColor = true;
            // 
            // cbContaCorrentePagamentos
            // 
            this.cbContaCorrentePagamentos.DisplayMember = "Nome";
            this.cbContaCorrentePagamentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaCorrentePagamentos.FormattingEnabled = true;
            this.cbContaCorrentePagamentos.Location = new System.Drawing.Point(164, 325);
            this.cbContaCorrentePagamentos.Name = "cbContaCorrentePagamentos";
            this.cbContaCorrentePagamentos.Size = new System.Drawing.Size(628, 21);
            this.cbContaCorrentePagamentos.TabIndex = 17;
            this.cbContaCorrentePagamentos.ValueMember = "Id";
            // 
            // ContratoDeMutuoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(829, 416);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContratoDeMutuoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "182 - Contrato de mútuo";
            this.Load += new System.EventHandler(this.ContratoDeMutuoView_Load);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelContaContabilFavorecido.ResumeLayout(false);
            this.panelContaContabilFavorecido.PerformLayout();
            this.panelContaContabilCedente.ResumeLayout(false);
            this.panelContaContabilCedente.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFavorecido;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private IxsaVan.components.DateTextBox tbData;
        private System.Windows.Forms.ComboBox cbCedente;
        private System.Windows.Forms.Label lbContaCorrentePagamentos;
        private System.Windows.Forms.FlowLayoutPanel panelContaContabilCedente;
        private System.Windows.Forms.TextBox tbContaContabilCedente;
        private System.Windows.Forms.Button btSelecionarContaContabilCedente;
        private System.Windows.Forms.Label lbContaDebito;
        private System.Windows.Forms.FlowLayoutPanel panelContaContabilFavorecido;
        private System.Windows.Forms.TextBox tbContaContabilFavorecido;
        private System.Windows.Forms.Button btSelecionarContaContabilFavorecido;
        private System.Windows.Forms.Label lbContaCredito;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ckPermitePagamentos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ckAtivo;
        private System.Windows.Forms.ComboBox cbContaCorrentePagamentos;
    }
}
