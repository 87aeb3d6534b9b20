namespace PelvoVo.Views
{
    partial class SequenciaDeChequesView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequenciaDeChequesView));
            this.label4 = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.tbDataDeRegistro = new GRBase.components.DateTextBox();
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelContaCorrente = new System.Windows.Forms.FlowLayoutPanel();
            this.tbDescricaoDaContaCorrente = new System.Windows.Forms.TextBox();
            this.btSelecionarContaCorrente = new System.Windows.Forms.Button();
            this.lbContaCorrente = new System.Windows.Forms.Label();
            this.lbDataDeRegistro = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbNumeroFinal = new GRBase.components.NumericTextBox();
            this.tbNumeroInicial = new GRBase.components.NumericTextBox();
            this.panelLayoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelContaCorrente.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Numeração: *";
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(673, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(74, 22);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(593, 10);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(77, 22);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // tbDataDeRegistro
            // 
            this.tbDataDeRegistro.Location = new System.Drawing.Point(107, 57);
            this.tbDataDeRegistro.Name = "tbDataDeRegistro";
            this.tbDataDeRegistro.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeRegistro.TabIndex = 5;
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
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(755, 147);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(4, 110);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(747, 33);
            this.panelBotoes.TabIndex = 1;
            this.panelBotoes.WrapContents = false;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(747, 106);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.panelContaCorrente, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.lbContaCorrente, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.lbDataDeRegistro, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.tbDataDeRegistro, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 3;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(722, 81);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // panelContaCorrente
            // 
            this.panelContaCorrente.AutoSize = true;
            this.panelContaCorrente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelContaCorrente.Controls.Add(this.tbDescricaoDaContaCorrente);
            this.panelContaCorrente.Controls.Add(this.btSelecionarContaCorrente);
            this.panelContaCorrente.Location = new System.Drawing.Point(104, 0);
            this.panelContaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaCorrente.Name = "panelContaCorrente";
            this.panelContaCorrente.Size = new System.Drawing.Size(618, 27);
            this.panelContaCorrente.TabIndex = 1;
            // 
            // tbDescricaoDaContaCorrente
            // 
            this.tbDescricaoDaContaCorrente.Enabled = false;
            this.tbDescricaoDaContaCorrente.Location = new System.Drawing.Point(3, 3);
            this.tbDescricaoDaContaCorrente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbDescricaoDaContaCorrente.Name = "tbDescricaoDaContaCorrente";
            this.tbDescricaoDaContaCorrente.Size = new System.Drawing.Size(596, 21);
            this.tbDescricaoDaContaCorrente.TabIndex = 0;
            // 
            // btSelecionarContaCorrente
            // 
            this.btSelecionarContaCorrente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btSelecionarContaCorrente.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaCorrente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaCorrente.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaCorrente.Image")));
            this.btSelecionarContaCorrente.Location = new System.Drawing.Point(599, 4);
            this.btSelecionarContaCorrente.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btSelecionarContaCorrente.Name = "btSelecionarContaCorrente";
            this.btSelecionarContaCorrente.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaCorrente.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarContaCorrente, "Selecionar");
            this.btSelecionarContaCorrente.UseVisualStyleBackColor = true;
            this.btSelecionarContaCorrente.Click += new System.EventHandler(this.btSelecionarContaCorrente_Click);
            // 
            // lbContaCorrente
            // 
            this.lbContaCorrente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaCorrente.AutoSize = true;
            this.lbContaCorrente.ForeColor = System.Drawing.Color.Black;
            this.lbContaCorrente.Location = new System.Drawing.Point(3, 7);
            this.lbContaCorrente.Name = "lbContaCorrente";
            this.lbContaCorrente.Size = new System.Drawing.Size(93, 13);
            this.lbContaCorrente.TabIndex = 0;
            this.lbContaCorrente.Text = "Conta corrente: *";
            // 
            // lbDataDeRegistro
            // 
            this.lbDataDeRegistro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDeRegistro.AutoSize = true;
            this.lbDataDeRegistro.ForeColor = System.Drawing.Color.Black;
            this.lbDataDeRegistro.Location = new System.Drawing.Point(3, 61);
            this.lbDataDeRegistro.Name = "lbDataDeRegistro";
            this.lbDataDeRegistro.Size = new System.Drawing.Size(98, 13);
            this.lbDataDeRegistro.TabIndex = 4;
            this.lbDataDeRegistro.Text = "Data de registro: *";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.tbNumeroInicial);
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.tbNumeroFinal);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(104, 27);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(251, 27);
            this.flowLayoutPanel2.TabIndex = 3;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "  a  ";
            // 
            // tbNumeroFinal
            // 
            this.tbNumeroFinal.AllowedDecimalPlaces = 0;
            this.tbNumeroFinal.AllowGroupSeparator = false;
            this.tbNumeroFinal.AllowNegative = false;
            this.tbNumeroFinal.AllowSpace = false;
            this.tbNumeroFinal.CustomFormat = null;
            this.tbNumeroFinal.Location = new System.Drawing.Point(144, 3);
            this.tbNumeroFinal.Name = "tbNumeroFinal";
            this.tbNumeroFinal.Size = new System.Drawing.Size(104, 21);
            this.tbNumeroFinal.TabIndex = 2;
            this.tbNumeroFinal.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbNumeroInicial
            // 
            this.tbNumeroInicial.AllowedDecimalPlaces = 0;
            this.tbNumeroInicial.AllowGroupSeparator = false;
            this.tbNumeroInicial.AllowNegative = false;
            this.tbNumeroInicial.AllowSpace = false;
            this.tbNumeroInicial.CustomFormat = null;
            this.tbNumeroInicial.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroInicial.Name = "tbNumeroInicial";
            this.tbNumeroInicial.Size = new System.Drawing.Size(104, 21);
            this.tbNumeroInicial.TabIndex = 0;
            this.tbNumeroInicial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // SequenciaDeChequesView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(756, 147);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SequenciaDeChequesView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "200 - Registro de sequência de cheques";
            this.Load += new System.EventHandler(this.SequenciaDeChequesView_Load);
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelContaCorrente.ResumeLayout(false);
            this.panelContaCorrente.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btOk;
        private GRBase.components.DateTextBox tbDataDeRegistro;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.Label lbDataDeRegistro;
        private System.Windows.Forms.Label lbContaCorrente;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel panelContaCorrente;
        private System.Windows.Forms.TextBox tbDescricaoDaContaCorrente;
        private System.Windows.Forms.Button btSelecionarContaCorrente;
        private System.Windows.Forms.ToolTip toolTip;
        private GRBase.components.NumericTextBox tbNumeroInicial;
        private GRBase.components.NumericTextBox tbNumeroFinal;
    }
}
