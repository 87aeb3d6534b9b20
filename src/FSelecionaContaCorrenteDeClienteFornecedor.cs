/*
 * Modal dialog listing a client or supplier's bank accounts and returning the rows the user picks.
 * The constructor fills the {0} in the designer title with the given name, binds a BindingList
 * over the supplied list and preselects the first row. Ok, Enter in the grid and a double-click
 * all run btOk_Click, which copies the bound items of the selected rows into ContasSelecionadas
 * and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;

namespace PelvoVo {
    public class FSelecionaContaCorrenteDeClienteFornecedor : GenericFormModal {
        private readonly BindingList<ClienteFornecedorDTO.ContaCorrenteDTO> contas;
        /// <summary>
        /// Filled only by btOk_Click; read it after the dialog returns OK.
        /// </summary>
        private readonly List<ClienteFornecedorDTO.ContaCorrenteDTO> contasSelecionadas = new List<ClienteFornecedorDTO.ContaCorrenteDTO>();

        private IContainer components;
        private Button btOk;
        private Button btCancelar;
        private DataGridView grid;
        private BindingSource bindingSource;
        private DataGridViewTextBoxColumn NomeDoBanco;
        private DataGridViewTextBoxColumn CodigoDaAgencia;
        private DataGridViewTextBoxColumn NomeDaAgencia;
        private DataGridViewTextBoxColumn NumeroDaConta;
        private DataGridViewTextBoxColumn TipoDeConta;

        public FSelecionaContaCorrenteDeClienteFornecedor(string nomeClienteFornecedor, List<ClienteFornecedorDTO.ContaCorrenteDTO> contas) {
            InitializeComponent();

            // Must follow InitializeComponent, which sets the title template containing {0}.
            Text = String.Format(Text, nomeClienteFornecedor);
            this.contas = new BindingList<ClienteFornecedorDTO.ContaCorrenteDTO>(contas);
            // Replaces the designer's bindingSource as the grid's source.
            grid.DataSource = this.contas;

            // Guards the empty list, where Rows[0] would not exist.
            if(this.contas.Count > 0) {
                grid.Rows[0].Selected = true;
            }
        }

        public List<ClienteFornecedorDTO.ContaCorrenteDTO> ContasSelecionadas {
            get {
                return contasSelecionadas;
            }
        }

        private void btOk_Click(object sender, EventArgs e) {
            // With no row selected the click does nothing and the dialog stays open.
            if(grid.SelectedRows.Count == 0) {
                return;
            }

            // MultiSelect is left at its default, so several rows may be added, in SelectedRows
            // order.
            foreach(DataGridViewRow linha in grid.SelectedRows) {
                contasSelecionadas.Add(linha.DataBoundItem as ClienteFornecedorDTO.ContaCorrenteDTO);
            }

            DialogResult = DialogResult.OK;
        }

        private void grid_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Return) {
                btOk_Click(btOk, e);
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            btOk_Click(btOk, null);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            DataGridViewCellStyle estiloGrid = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloBanco = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCodigoAgencia = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNomeAgencia = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNumeroConta = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTipoConta = new DataGridViewCellStyle();
            this.btOk = new Button();
            this.btCancelar = new Button();
            this.grid = new DataGridView();
            this.bindingSource = new BindingSource(this.components);
            this.NomeDoBanco = new DataGridViewTextBoxColumn();
            this.CodigoDaAgencia = new DataGridViewTextBoxColumn();
            this.NomeDaAgencia = new DataGridViewTextBoxColumn();
            this.NumeroDaConta = new DataGridViewTextBoxColumn();
            this.TipoDeConta = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.grid)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btOk.Location = new Point(541, 284);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(74, 22);
            this.btOk.TabIndex = 15;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new Point(621, 284);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(74, 22);
            this.btCancelar.TabIndex = 16;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = Color.White;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                this.NomeDoBanco,
                this.CodigoDaAgencia,
                this.NomeDaAgencia,
                this.NumeroDaConta,
                this.TipoDeConta});
            this.grid.DataSource = this.bindingSource;
            estiloGrid.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloGrid.BackColor = SystemColors.Window;
            estiloGrid.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloGrid.ForeColor = SystemColors.ControlText;
            estiloGrid.SelectionBackColor = Color.Blue;
            estiloGrid.SelectionForeColor = SystemColors.HighlightText;
            estiloGrid.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = estiloGrid;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(12, 12);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = ScrollBars.Vertical;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new Size(683, 261);
            this.grid.TabIndex = 14;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ClienteFornecedorDTO.ContaCorrenteDTO);
            // 
            // NomeDoBanco
            // 
            this.NomeDoBanco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoBanco.DataPropertyName = "NomeDoBanco";
            estiloBanco.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoBanco.DefaultCellStyle = estiloBanco;
            this.NomeDoBanco.HeaderText = "Banco";
            this.NomeDoBanco.Name = "NomeDoBanco";
            this.NomeDoBanco.ReadOnly = true;
            // 
            // CodigoDaAgencia
            // 
            this.CodigoDaAgencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CodigoDaAgencia.DataPropertyName = "CodigoDaAgencia";
            estiloCodigoAgencia.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.CodigoDaAgencia.DefaultCellStyle = estiloCodigoAgencia;
            this.CodigoDaAgencia.HeaderText = "Cod.Agência";
            this.CodigoDaAgencia.Name = "CodigoDaAgencia";
            this.CodigoDaAgencia.ReadOnly = true;
            this.CodigoDaAgencia.Width = 93;
            // 
            // NomeDaAgencia
            // 
            this.NomeDaAgencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaAgencia.DataPropertyName = "NomeDaAgencia";
            estiloNomeAgencia.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaAgencia.DefaultCellStyle = estiloNomeAgencia;
            this.NomeDaAgencia.HeaderText = "Nome da Agência";
            this.NomeDaAgencia.Name = "NomeDaAgencia";
            this.NomeDaAgencia.ReadOnly = true;
            this.NomeDaAgencia.Width = 105;
            // 
            // NumeroDaConta
            // 
            this.NumeroDaConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDaConta.DataPropertyName = "NumeroDaConta";
            estiloNumeroConta.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDaConta.DefaultCellStyle = estiloNumeroConta;
            this.NumeroDaConta.HeaderText = "Numero da Conta";
            this.NumeroDaConta.Name = "NumeroDaConta";
            this.NumeroDaConta.ReadOnly = true;
            this.NumeroDaConta.Width = 80;
            // 
            // TipoDeConta
            // 
            this.TipoDeConta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoDeConta.DataPropertyName = "TipoDeConta";
            estiloTipoConta.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TipoDeConta.DefaultCellStyle = estiloTipoConta;
            this.TipoDeConta.HeaderText = "Tipo de Conta";
            this.TipoDeConta.Name = "TipoDeConta";
            this.TipoDeConta.ReadOnly = true;
            this.TipoDeConta.Width = 91;
            // 
            // FSelecionaContaCorrenteDeClienteFornecedor
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(707, 313);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.grid);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSelecionaContaCorrenteDeClienteFornecedor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "010 - Seleção de conta corrente de {0}";
            ((ISupportInitialize)(this.grid)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
