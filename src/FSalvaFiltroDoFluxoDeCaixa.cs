/*
 * Modal dialog that saves a cash-flow filter under a name the user types or picks from the already
 * saved filters. On load it fetches the session's saved filters from the Financeiro3 service and
 * binds them to the grid. It then binds the name textbox to NomeDoFiltro and preselects the row
 * whose Nome equals the filter's preferred name. Selecting a row copies its name into the textbox.
 * Salvar, or a double-click on a row, validates the name, stores it on the filter and sends it to
 * one of two service calls, closing with OK only if nothing threw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Constants;
using Facilities.classes;
using Services = WebserviceClients.Services;
using GRBase.generico;
using DataTransfer.DTO;
using DataTransfer.Interfaces;
using DataTransfer.Proxy;

namespace PelvoVo {
    public class FSalvaFiltroDoFluxoDeCaixa : GenericFormModal {
        /// <summary>
        /// Stays null until the Load handler fills it; grid row indexes follow its order.
        /// </summary>
        private BindingList<FiltroDeFluxoDeCaixaProxy> filtros;
        private readonly IFiltroDoFluxoDeCaixaProjetadoDTO filtro;
        /// <summary>
        /// Backing field of NomeDoFiltro, written both by the textbox binding and by grid
        /// selection.
        /// </summary>
        private String pu;

        private IContainer components;
        private Button btCancelar;
        private Button btSalvar;
        private BindingSource bindingSource;
        private DataGridView grid;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn NomeDoUsuario;
        private DataGridViewTextBoxColumn DataAlteracao;
        private TextBox tbNome;
        private Label label1;
        
        public String NomeDoFiltro {
            get {
                return pu;
            }
            set {
                // Skipping unchanged values keeps the textbox binding, which updates on every
                // property change, from raising a redundant notification when it writes back the
                // same text.
                if (String.Equals(pu, value, StringComparison.Ordinal)) {
                    return;
                }
                pu = value;
                NotifyPropertyChanged("NomeDoFiltro");
            }
        }

        public FSalvaFiltroDoFluxoDeCaixa(IFiltroDoFluxoDeCaixaProjetadoDTO filtro) {
            InitializeComponent();
            this.filtro = filtro;
        }

        public override void AtribuiDataSources() {
            // Replaces the designer's bindingSource as the grid's source, so grid rows map
            // one-to-one to filtros by index.
            this.grid.DataSource = filtros;
        }

        public override void AtribuiDataBindings() {
            this.tbNome.DataBindings.Add("Text", this, "NomeDoFiltro", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void valida() {
            StringBuilder sb = new StringBuilder();
            
            // A null, empty or whitespace-only name fails; the message is thrown as an Exception,
            // which btSalvar_Click catches and shows, leaving the dialog open.
            if (NomeDoFiltro == null || NomeDoFiltro.Trim().Length == 0) {
                sb.AppendLine("Nome do filtro não informado!");
            }
            
            if (sb.Length > 0) {
                throw new Exception(sb.ToString());
            }
        }

        private void FSalvaFiltroDoFluxoDeCaixa_Load(object sender, EventArgs e) {
            try {
                this.showWaitCursor();
                filtros = new BindingList<FiltroDeFluxoDeCaixaProxy>(Services.Financeiro3.ListaFiltrosDoFluxoDeCaixaProjetado(
                    Login.SessionId).ToList());
                // Data sources are assigned before bindings, so selection events raised while the
                // grid fills find no textbox binding yet and stop at the check in
                // grid_SelectionChanged.
                AtribuiDataSources();
                AtribuiDataBindings();

                if(!string.IsNullOrEmpty(filtro.NomeDoFiltroPreferido)) {
                    var filtroEncontrado = filtros.Where(f => f.Nome == filtro.NomeDoFiltroPreferido)?.FirstOrDefault();

                    // An unknown preferred name leaves the grid's default selection; the finally
                    // block still restores the cursor after this return.
                    if (filtroEncontrado == null) {
                        return;
                    }                    
                    
                    // Selecting the row fires grid_SelectionChanged, which copies that filter's
                    // name into NomeDoFiltro and the textbox.
                    int index = filtros.IndexOf(filtroEncontrado);
                    grid.Rows[index].Selected = true;
                }
            } catch(Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void btSalvar_Click(object sender, EventArgs e) {
            try {
                this.valida();
                this.showWaitCursor();
                // Set before the call so the DTO sent to the service carries the chosen name.
                filtro.NomeDoFiltroPreferido = NomeDoFiltro;
                
                // Instances of Domain.dto.FiltroFluxoDeCaixaDTO use the plain save; any other
                // filter is cast to FiltroDoFluxoDeCaixaProjetadoDTO and sent to the projected
                // save.
                if (filtro is Domain.dto.FiltroFluxoDeCaixaDTO) {
                    Services.Financeiro3.SalvaFiltroDoFluxoDeCaixa(Login.SessionId, filtro as Domain.dto.FiltroFluxoDeCaixaDTO);
                    filtro.NomeDoFiltroPreferido = NomeDoFiltro;                
                } else {
                    Services.Financeiro3.SalvaFiltroDoFluxoDeCaixaProjetado(Login.SessionId, filtro as FiltroDoFluxoDeCaixaProjetadoDTO);
                    filtro.NomeDoFiltroPreferido = NomeDoFiltro;
                }

                // Reached only when validation and the service call succeeded; setting it closes
                // the modal form with OK.
                DialogResult = DialogResult.OK;
            } catch(Exception ex) {
                this.showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void grid_SelectionChanged(object sender, EventArgs e) {
            // With no selected row, for example on an empty list, the name stays as typed.
            if(DataGridFacilities.SelectedIndex(grid) < 0) {
                return;
            }
            
            // Column 0 is the Nome column, so whatever was typed is overwritten by the selected
            // filter's name.
            NomeDoFiltro = grid.SelectedRows[0].Cells[0].Value as string;

            if(tbNome.DataBindings.Count == 0) {
                return;
            }
            
            // Pushes the new property value into the textbox explicitly.
            tbNome.DataBindings["Text"].ReadValue();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Runs the same validation and save as the Salvar button, using the name of the row
            // just selected.
            btSalvar_Click(btSalvar, null);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            DataGridViewCellStyle estiloCabecalho = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLinhas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNome = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUsuario = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloData = new DataGridViewCellStyle();
            this.btCancelar = new Button();
            this.btSalvar = new Button();
            this.bindingSource = new BindingSource(this.components);
            this.grid = new DataGridView();
            this.Nome = new DataGridViewTextBoxColumn();
            this.NomeDoUsuario = new DataGridViewTextBoxColumn();
            this.DataAlteracao = new DataGridViewTextBoxColumn();
            this.tbNome = new TextBox();
            this.label1 = new Label();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new Point(439, 369);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(75, 23);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new Point(358, 369);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new Size(75, 23);
            this.btSalvar.TabIndex = 3;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new EventHandler(this.btSalvar_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(FiltroDeFluxoDeCaixaProxy);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                this.Nome,
                this.NomeDoUsuario,
                this.DataAlteracao});
            this.grid.DataSource = this.bindingSource;
            this.grid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(12, 12);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.grid.RowHeadersVisible = false;
            estiloLinhas.ForeColor = Color.Black;
            this.grid.RowsDefaultCellStyle = estiloLinhas;
            this.grid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = ScrollBars.Vertical;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new Size(502, 307);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.SelectionChanged += new EventHandler(this.grid_SelectionChanged);
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            estiloNome.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Nome.DefaultCellStyle = estiloNome;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // NomeDoUsuario
            // 
            this.NomeDoUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NomeDoUsuario.DataPropertyName = "NomeDoUsuario";
            estiloUsuario.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoUsuario.DefaultCellStyle = estiloUsuario;
            this.NomeDoUsuario.HeaderText = "Modificado Por";
            this.NomeDoUsuario.Name = "NomeDoUsuario";
            this.NomeDoUsuario.ReadOnly = true;
            this.NomeDoUsuario.Width = 102;
            // 
            // DataAlteracao
            // 
            this.DataAlteracao.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataAlteracao.DataPropertyName = "DataAlteracao";
            estiloData.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloData.Format = "g";
            estiloData.NullValue = null;
            this.DataAlteracao.DefaultCellStyle = estiloData;
            this.DataAlteracao.HeaderText = "Em";
            this.DataAlteracao.Name = "DataAlteracao";
            this.DataAlteracao.ReadOnly = true;
            this.DataAlteracao.Width = 46;
            // 
            // tbNome
            // 
            this.tbNome.Location = new Point(65, 333);
            this.tbNome.MaxLength = 80;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new Size(449, 21);
            this.tbNome.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 339);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nome: *";
            // 
            // FSalvaFiltroDoFluxoDeCaixa
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(525, 407);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNome);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btSalvar);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSalvaFiltroDoFluxoDeCaixa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "021 - Salvar filtro";
            this.Load += new EventHandler(this.FSalvaFiltroDoFluxoDeCaixa_Load);
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
