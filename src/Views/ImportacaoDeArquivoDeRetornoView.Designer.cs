namespace PelvoVo.Views
{
    partial class ImportacaoDeArquivoDeRetornoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Label lbContaCorrente;
        private System.Windows.Forms.ComboBox cbContaCorrente;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelLayout;
        private System.Windows.Forms.Label lbNomeDoArquivo;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.TextBox tbNomeDoArquivo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btSelecionarArquivo;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btImportar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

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
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarArquivo = new System.Windows.Forms.Button();
            this.lbContaCorrente = new System.Windows.Forms.Label();
            this.cbContaCorrente = new System.Windows.Forms.ComboBox();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lbNomeDoArquivo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNomeDoArquivo = new System.Windows.Forms.TextBox();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btImportar = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelDados.SuspendLayout();
            this.panelLayout.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSelecionarArquivo
            // 
            this.btSelecionarArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSelecionarArquivo.FlatAppearance.BorderSize = 0;
            this.btSelecionarArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarArquivo.Image = global::PelvoVo.Properties.Resources.folder;
            this.btSelecionarArquivo.Location = new System.Drawing.Point(566, 3);
            this.btSelecionarArquivo.Name = "btSelecionarArquivo";
            this.btSelecionarArquivo.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarArquivo.TabIndex = 1;
            this.ToolTip.SetToolTip(this.btSelecionarArquivo, "Selecionar arquivo");
            this.btSelecionarArquivo.UseVisualStyleBackColor = true;
            this.btSelecionarArquivo.Click += new System.EventHandler(this.btSelecionarArquivo_Click);
            // 
            // lbContaCorrente
            // 
            this.lbContaCorrente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaCorrente.AutoSize = true;
            this.lbContaCorrente.ForeColor = System.Drawing.Color.Gray;
            this.lbContaCorrente.Location = new System.Drawing.Point(3, 7);
            this.lbContaCorrente.Name = "lbContaCorrente";
            this.lbContaCorrente.Size = new System.Drawing.Size(93, 13);
            this.lbContaCorrente.TabIndex = 6;
            this.lbContaCorrente.Text = "Conta corrente: *";
            // 
            // cbContaCorrente
            // 
            this.cbContaCorrente.DisplayMember = "Descricao";
            this.cbContaCorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaCorrente.Location = new System.Drawing.Point(102, 3);
            this.cbContaCorrente.Name = "cbContaCorrente";
            this.cbContaCorrente.Size = new System.Drawing.Size(557, 21);
            this.cbContaCorrente.TabIndex = 1;
            this.cbContaCorrente.ValueMember = "Id";
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayout);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(20);
            this.panelDados.Size = new System.Drawing.Size(734, 99);
            this.panelDados.TabIndex = 1;
            // 
            // panelLayout
            // 
            this.panelLayout.AutoSize = true;
            this.panelLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayout.ColumnCount = 2;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.Controls.Add(this.lbContaCorrente, 0, 0);
            this.panelLayout.Controls.Add(this.lbNomeDoArquivo, 0, 1);
            this.panelLayout.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.panelLayout.Controls.Add(this.cbContaCorrente, 1, 0);
            this.panelLayout.Location = new System.Drawing.Point(20, 20);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 2;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.Size = new System.Drawing.Size(689, 54);
            this.panelLayout.TabIndex = 0;
            // 
            // lbNomeDoArquivo
            // 
            this.lbNomeDoArquivo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDoArquivo.AutoSize = true;
            this.lbNomeDoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.lbNomeDoArquivo.Location = new System.Drawing.Point(3, 34);
            this.lbNomeDoArquivo.Name = "lbNomeDoArquivo";
            this.lbNomeDoArquivo.Size = new System.Drawing.Size(57, 13);
            this.lbNomeDoArquivo.TabIndex = 0;
            this.lbNomeDoArquivo.Text = "Arquivo: *";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.tbNomeDoArquivo);
            this.flowLayoutPanel1.Controls.Add(this.btSelecionarArquivo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(99, 27);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(200, 27);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(590, 27);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // tbNomeDoArquivo
            // 
            this.tbNomeDoArquivo.Location = new System.Drawing.Point(3, 3);
            this.tbNomeDoArquivo.Name = "tbNomeDoArquivo";
            this.tbNomeDoArquivo.Size = new System.Drawing.Size(557, 21);
            this.tbNomeDoArquivo.TabIndex = 0;
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.panelExterno.Size = new System.Drawing.Size(754, 152);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.AutoSize = true;
            this.panelBotoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btImportar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(10, 109);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.MinimumSize = new System.Drawing.Size(200, 33);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(734, 33);
            this.panelBotoes.TabIndex = 0;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(659, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btImportar
            // 
            this.btImportar.AutoSize = true;
            this.btImportar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btImportar.Location = new System.Drawing.Point(597, 10);
            this.btImportar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new System.Drawing.Size(59, 23);
            this.btImportar.TabIndex = 0;
            this.btImportar.Text = "Importar";
            this.btImportar.UseVisualStyleBackColor = true;
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Todos os arquivos|*.*";
            // 
            // ImportacaoDeArquivoDeRetornoView
            // 
            this.AcceptButton = this.btImportar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(754, 153);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportacaoDeArquivoDeRetornoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "146 - Importação de arquivo de retorno";
            this.Load += new System.EventHandler(this.ImportacaoDeArquivoDeRetornoView_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
