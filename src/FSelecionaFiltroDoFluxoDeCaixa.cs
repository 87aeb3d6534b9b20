/*
 * Modal dialog that loads the saved FiltroDeFluxoDeCaixaEntity records from the Financeiro3
 * service, shows each record's name, last modifier and change date, and returns the chosen record
 * in Filtro with DialogResult.OK. The user can also delete the selected record on the server after
 * a confirmation. A deletion removes the record from the bound Filtros list and moves the
 * selection to the last remaining entry. Validation and service errors are shown as messages and
 * leave the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Context = Presentation.Infra.Context.Context;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.ViewModels;
using WebserviceClients.Services;

namespace PelvoVo
{
    public class FSelecionaFiltroDoFluxoDeCaixa : GenericFormModal
    {
        /// <summary>
        /// Filtros stays null until Load runs, and the grid is bound to this same list, so rows
        /// removed through grid.DataSource also disappear here.
        /// </summary>
        public BindingList<FiltroDeFluxoDeCaixaEntity> Filtros;

        private FiltroDeFluxoDeCaixaEntity filtroSelecionado;

        private IContainer components;
        private Button btCancelar;
        private Button btOk;
        private DataGridView grid;
        private BindingSource filtrosBindingSource;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn NomeDoUsuario;
        private DataGridViewTextBoxColumn DataAlteracao;
        private Button btExcluir;

        public FiltroDeFluxoDeCaixaEntity Filtro
        {
            get
            {
                return filtroSelecionado;
            }
            private set
            {
                // Assigning the same record again raises no PropertyChanged notification.
                if (Equals(filtroSelecionado, value))
                {
                    return;
                }
                filtroSelecionado = value;
                NotifyPropertyChanged("Filtro");
            }
        }

        public FSelecionaFiltroDoFluxoDeCaixa() {
            InitializeComponent();
        }

        /// <summary>
        /// All problems are gathered into one text and thrown as a single Exception, which
        /// btOk_Click catches and shows.
        /// </summary>
        private void  valida() {
            var mensagensDeErro = new StringBuilder();

            if (grid.SelectedRows.Count == 0) mensagensDeErro.AppendLine("Nenhum filtro selecionado!");

            if (mensagensDeErro.Length > 0) throw new Exception(mensagensDeErro.ToString());
        }

        private void FSelecionaFiltroDoFluxoDeCaixa_Load(object sender, EventArgs e)
        {
            var filtros = new List<FiltroDeFluxoDeCaixaEntity>(Financeiro3.ListaFiltrosDeFluxoDeCaixa(Login.SessionId));
            Filtros = new BindingList<FiltroDeFluxoDeCaixaEntity>(filtros);
            // This replaces the design-time binding source with the list loaded from the service.
            grid.DataSource = Filtros;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                valida();

                Filtro = grid.SelectedRows[0].DataBoundItem as FiltroDeFluxoDeCaixaEntity;

                DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btOk_Click(this.btOk, null);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, reading SelectedRows[0] throws, and the catch below
                // reports it as a failed operation.
                var index = grid.SelectedRows[0].Index;
                var filtro = grid.Rows[index].DataBoundItem as FiltroDeFluxoDeCaixaEntity;

                // Cancelling the confirmation returns before any service call is made.
                if (MessageBox.Show("Confirma exclusão?", Context.NomeDoAplicativo, MessageBoxButtons.OKCancel) !=
                    DialogResult.OK)
                    return;
                
                // The server deletion runs before the local removal, so if the call throws, the
                // row stays in the grid.
                Financeiro3.ExcluiFiltroDeFluxoDeCaixa(Login.SessionId, filtro.Id);
                (grid.DataSource as BindingList<FiltroDeFluxoDeCaixaEntity>).Remove(filtro);
                
                // After a removal the last entry is selected; for example, with 3 rows left
                // Filtros[2] is selected, and with none left nothing is selected.
                if (Filtros.Count > 0)
                    SelectRow(grid, Filtros[Filtros.Count-1]);
            }
            catch(Exception ex)
            {
                addMessage("Não foi possível realizar a operação!\n" + ex.Message);
                showMessages();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            btCancelar = new Button();
            btOk = new Button();
            grid = new DataGridView();
            Nome = new DataGridViewTextBoxColumn();
            NomeDoUsuario = new DataGridViewTextBoxColumn();
            DataAlteracao = new DataGridViewTextBoxColumn();
            filtrosBindingSource = new BindingSource(components);
            btExcluir = new Button();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)filtrosBindingSource).BeginInit();
            SuspendLayout();
            // 
            // btCancelar
            // 
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.Location = new Point(439, 342);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new Size(75, 23);
            btCancelar.TabIndex = 9;
            btCancelar.Text = "Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            btOk.Location = new Point(358, 342);
            btOk.Name = "btOk";
            btOk.Size = new Size(75, 23);
            btOk.TabIndex = 8;
            btOk.Text = "Ok";
            btOk.UseVisualStyleBackColor = true;
            btOk.Click += new EventHandler(btOk_Click);
            // 
            // grid
            // 
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.Fixed3D;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid.Columns.AddRange(new DataGridViewColumn[] { Nome, NomeDoUsuario, DataAlteracao });
            grid.DataSource = filtrosBindingSource;
            grid.EditMode = DataGridViewEditMode.EditOnEnter;
            grid.GridColor = SystemColors.ControlLight;
            grid.Location = new Point(12, 12);
            grid.MultiSelect = false;
            grid.Name = "grid";
            grid.ReadOnly = true;
            grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            grid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grid.RowTemplate.Height = 18;
            grid.ScrollBars = ScrollBars.Vertical;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ShowEditingIcon = false;
            grid.Size = new Size(502, 307);
            grid.StandardTab = true;
            grid.TabIndex = 6;
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            // 
            // Nome
            // 
            Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Nome.DataPropertyName = "Nome";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Nome.DefaultCellStyle = dataGridViewCellStyle3;
            Nome.HeaderText = "Nome";
            Nome.Name = "Nome";
            Nome.ReadOnly = true;
            // 
            // NomeDoUsuario
            // 
            NomeDoUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            NomeDoUsuario.DataPropertyName = "NomeDoUsuario";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            NomeDoUsuario.DefaultCellStyle = dataGridViewCellStyle4;
            NomeDoUsuario.HeaderText = "Modificado Por";
            NomeDoUsuario.Name = "NomeDoUsuario";
            NomeDoUsuario.ReadOnly = true;
            NomeDoUsuario.Width = 102;
            // 
            // DataAlteracao
            // 
            DataAlteracao.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataAlteracao.DataPropertyName = "DataAlteracao";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "g";
            dataGridViewCellStyle5.NullValue = null;
            DataAlteracao.DefaultCellStyle = dataGridViewCellStyle5;
            DataAlteracao.HeaderText = "Em";
            DataAlteracao.Name = "DataAlteracao";
            DataAlteracao.ReadOnly = true;
            DataAlteracao.Width = 46;
            // 
            // filtrosBindingSource
            // 
            filtrosBindingSource.DataSource = typeof(FiltroDeFluxoDeCaixaEntity);
            // 
            // btExcluir
            // 
            btExcluir.Location = new Point(12, 342);
            btExcluir.Name = "btExcluir";
            btExcluir.Size = new Size(75, 23);
            btExcluir.TabIndex = 10;
            btExcluir.Text = "Excluir";
            btExcluir.UseVisualStyleBackColor = true;
            btExcluir.Click += new EventHandler(btExcluir_Click);
            // 
            // FSelecionaFiltroDoFluxoDeCaixa
            // 
            AcceptButton = btOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btCancelar;
            ClientSize = new Size(526, 377);
            Controls.Add(btExcluir);
            Controls.Add(grid);
            Controls.Add(btCancelar);
            Controls.Add(btOk);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FSelecionaFiltroDoFluxoDeCaixa";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "021 - Seleção de filtro preferido";
            Load += new EventHandler(FSelecionaFiltroDoFluxoDeCaixa_Load);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)filtrosBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
