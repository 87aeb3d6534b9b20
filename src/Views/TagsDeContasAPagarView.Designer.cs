namespace PelvoVo.Views
{
    partial class TagsDeContasAPagarView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Label lbRotuloTag1;
        private System.Windows.Forms.ComboBox cbValorTag1;
        private System.Windows.Forms.Label lbRotuloTag2;
        private System.Windows.Forms.ComboBox cbValorTag2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.cbValorTag2 = new System.Windows.Forms.ComboBox();
            this.cbValorTag1 = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag1 = new System.Windows.Forms.Label();
            this.lbRotuloTag2 = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(230, 7);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(74, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(307, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(74, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutExterno.Size = new System.Drawing.Size(401, 146);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.panelDados.Size = new System.Drawing.Size(381, 96);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.cbValorTag1, 1, 0);
            this.layoutInterno.Controls.Add(this.cbValorTag2, 1, 1);
            this.layoutInterno.Controls.Add(this.lbRotuloTag1, 0, 0);
            this.layoutInterno.Controls.Add(this.lbRotuloTag2, 0, 1);
            this.layoutInterno.Location = new System.Drawing.Point(10, 20);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 2;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(359, 54);
            this.layoutInterno.TabIndex = 0;
            // 
            // cbValorTag2
            // 
            this.cbValorTag2.DisplayMember = "ValorDaTag2";
            this.cbValorTag2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValorTag2.FormattingEnabled = true;
            this.cbValorTag2.Location = new System.Drawing.Point(79, 30);
            this.cbValorTag2.Name = "cbValorTag2";
            this.cbValorTag2.Size = new System.Drawing.Size(277, 21);
            this.cbValorTag2.TabIndex = 3;
            this.cbValorTag2.ValueMember = "ValorDaTag2";
            // 
            // cbValorTag1
            // 
            this.cbValorTag1.DisplayMember = "ValorDaTag1";
            this.cbValorTag1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValorTag1.FormattingEnabled = true;
            this.cbValorTag1.Location = new System.Drawing.Point(79, 3);
            this.cbValorTag1.Name = "cbValorTag1";
            this.cbValorTag1.Size = new System.Drawing.Size(277, 21);
            this.cbValorTag1.TabIndex = 1;
            this.cbValorTag1.ValueMember = "ValorDaTag1";
            // 
            // lbRotuloTag1
            // 
            this.lbRotuloTag1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRotuloTag1.AutoSize = true;
            this.lbRotuloTag1.Location = new System.Drawing.Point(3, 7);
            this.lbRotuloTag1.MinimumSize = new System.Drawing.Size(70, 0);
            this.lbRotuloTag1.Name = "lbRotuloTag1";
            this.lbRotuloTag1.Size = new System.Drawing.Size(70, 13);
            this.lbRotuloTag1.TabIndex = 0;
            this.lbRotuloTag1.Text = "lbRotuloTag1";
            // 
            // lbRotuloTag2
            // 
            this.lbRotuloTag2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRotuloTag2.AutoSize = true;
            this.lbRotuloTag2.Location = new System.Drawing.Point(3, 34);
            this.lbRotuloTag2.MinimumSize = new System.Drawing.Size(70, 0);
            this.lbRotuloTag2.Name = "lbRotuloTag2";
            this.lbRotuloTag2.Size = new System.Drawing.Size(70, 13);
            this.lbRotuloTag2.TabIndex = 2;
            this.lbRotuloTag2.Text = "lbRotuloTag2";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 106);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(381, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // TagsDeContasAPagarView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(404, 146);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TagsDeContasAPagarView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "019 - Atribuição de tags a contas a pagar";
            this.Load += new System.EventHandler(this.TagsDeContasAPagarView_Load);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
