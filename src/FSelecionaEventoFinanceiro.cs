/*
 * Modal dialog that lists EventoFinanceiro records of one nature and returns the chosen record in
 * EventoSelecionado with DialogResult.OK. On load it binds the grid to viewModel.Eventos, ties the
 * Incluir and Alterar buttons' Enabled state to view-model flags, and selects the first row.
 * Typing in tbLocalizar refilters the grid, and Up and Down in that box move the grid selection.
 * Incluir and Alterar open FEditaEventoFinanceiro and then reload the saved record from the
 * Financeiro service before updating the local lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.ViewModels;
using WebserviceClients.Services;

namespace PelvoVo
{
	public class FSelecionaEventoFinanceiro : GenericFormModal
	{
		/// <summary>
		/// Created in the constructor from the nature string, and supplies both the Eventos list
		/// and the enablement flags used by the bindings.
		/// </summary>
		private readonly SelecaoDeEventoFinanceiroViewModel viewModel;

		private EventoFinanceiro eventoSelecionado;

		private IContainer components;
		private Label label1;
		private TextBox tbLocalizar;
		private Button btIncluir;
		private Button btAlterar;
		private Button btOk;
		private Button btCancelar;
		private DataGridView grid;
		private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private BindingSource eventoFinanceiroBindingSource;

		public EventoFinanceiro EventoSelecionado
		{
			get
			{
				return eventoSelecionado;
			}
			private set
			{
				// Assigning the same record again raises no PropertyChanged notification.
				if (Equals(eventoSelecionado, value))
				{
					return;
				}
				eventoSelecionado = value;
				NotifyPropertyChanged("EventoSelecionado");
			}
		}

		public FSelecionaEventoFinanceiro(string natureza)
		{
			InitializeComponent();
			// The nature passed here is reused by btIncluir_Click to stamp new records and to pick
			// the cache they go into.
			viewModel = new SelecaoDeEventoFinanceiroViewModel(natureza);
		}

		public override void AtribuiDataSources()
		{
			grid.DataSource = viewModel.Eventos;
		}

		public override void AtribuiPermissoes()
		{
			btIncluir.DataBindings.Add("Enabled", viewModel, "IsInclusaoHabilitada");
			btAlterar.DataBindings.Add("Enabled", viewModel, "IsAlteracaoHabilitada");
		}

		private void FSelecionaEventoFinanceiro_Load(object sender, EventArgs e)
		{
			AtribuiDataSources();
			AtribuiPermissoes();
			// Row 0 is selected after binding so that Ok, Enter and the search box's arrow keys
			// start from a selected row.
			DataGridFacilities.SelectRow(grid, 0);
		}

		private void btOk_Click(object sender, EventArgs e)
		{
			if (grid.SelectedRows.Count == 0)
			{
				// With no selected row, Ok does nothing and the dialog stays open.
				return;
			}
			EventoSelecionado = (EventoFinanceiro)grid.SelectedRows[0].DataBoundItem;
			DialogResult = DialogResult.OK;
		}

		private void grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter reuses the Ok path. Insert and F2 act only while their buttons are
				// enabled.
				btOk_Click(btOk, e);
			}
			else if (e.KeyCode == Keys.Insert && btIncluir.Enabled)
			{
				btIncluir_Click(btIncluir, e);
			}
			else if (e.KeyCode == Keys.F2 && btAlterar.Enabled)
			{
				btAlterar_Click(btAlterar, e);
			}
		}

		private void tbLocalizar_TextChanged(object sender, EventArgs e)
		{
			ApplyFilter(grid, viewModel.Eventos, tbLocalizar.Text);
		}

		private void btIncluir_Click(object sender, EventArgs e)
		{
			EventoFinanceiro eventoFinanceiro = new EventoFinanceiro
			{
				Ativo = true,
				Natureza = viewModel.Natureza
			};
			FEditaEventoFinanceiro form = new FEditaEventoFinanceiro(eventoFinanceiro)
			{
				Owner = this
			};
			form.ShowDialog();
			if (form.DialogResult != DialogResult.OK)
			{
				return;
			}
			List<EventoFinanceiro> list = ((IEnumerable<EventoFinanceiro>)grid.DataSource).ToList();
			// The record is reloaded from the service by the id the edit form returned, so the
			// caches and the view model receive the server's copy rather than the edited instance.
			eventoFinanceiro = Financeiro.ConsultaEventoFinanceiro(Login.SessionId, form.EventoFinanceiro.Id);
			list.Add(eventoFinanceiro);
			CacheLocal.EventosFinanceiros.Add(eventoFinanceiro);
			// Any nature other than exactly "ENTRADA" goes into the saída cache.
			if (viewModel.Natureza == "ENTRADA")
			{
				CacheLocal.EventosFinanceirosDeEntrada.Add(eventoFinanceiro);
			}
			else
			{
				CacheLocal.EventosFinanceirosDeSaida.Add(eventoFinanceiro);
			}
			viewModel.Eventos.AddItem(eventoFinanceiro);
			// The filter is reapplied before selecting, so the new row shows up and is selected
			// only if it matches the current search text.
			tbLocalizar_TextChanged(sender, e);
			SelectRow(grid, eventoFinanceiro);
		}

		private void btAlterar_Click(object sender, EventArgs e)
		{
			if (grid.SelectedRows.Count == 0)
			{
				return;
			}
			int id = (grid.SelectedRows[0].DataBoundItem as EventoFinanceiro).Id;
			EventoFinanceiro eventoFinanceiro = Financeiro.ConsultaEventoFinanceiro(Login.SessionId, id);
			// The grid row index is read before the edit dialog opens and then used as the
			// position in viewModel.Eventos that receives the edited values.
			int index = grid.SelectedRows[0].Index;
			Form form = new FEditaEventoFinanceiro(eventoFinanceiro)
			{
				Owner = this
			};
			if (form.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			EventoFinanceiro.Copia(eventoFinanceiro, viewModel.Eventos[index]);
			// Copia changes the item in place, so ResetBindings is what makes the grid redraw the
			// new values.
			viewModel.Eventos.ResetBindings();
		}

		private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
		{
			// This guard keeps the next line from reading SelectedRows[0] on an empty grid.
			if (grid.RowCount <= 0)
			{
				return;
			}
			int index = grid.SelectedRows[0].Index;
			// The arrow keys move the selection by one row and stop at the ends, so Up on row 0 or
			// Down on the last row changes nothing; cell 0 is also selected so the current cell
			// follows.
			if (e.KeyCode == Keys.Up)
			{
				if (index > 0)
				{
					grid.ClearSelection();
					index--;
					grid.Rows[index].Selected = true;
					grid.Rows[index].Cells[0].Selected = true;
				}
			}
			else if (e.KeyCode == Keys.Down && index < grid.RowCount - 1)
			{
				grid.ClearSelection();
				index++;
				grid.Rows[index].Selected = true;
				grid.Rows[index].Cells[0].Selected = true;
			}
		}

		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btOk_Click(btOk, null);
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
			label1 = new Label();
			tbLocalizar = new TextBox();
			btIncluir = new Button();
			btAlterar = new Button();
			btOk = new Button();
			btCancelar = new Button();
			grid = new DataGridView();
			idDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			eventoFinanceiroBindingSource = new BindingSource(components);
			((ISupportInitialize)grid).BeginInit();
			((ISupportInitialize)eventoFinanceiroBindingSource).BeginInit();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(13, 16);
			label1.Name = "label1";
			label1.Size = new Size(52, 13);
			label1.TabIndex = 1;
			label1.Text = "Localizar:";
			// 
			// tbLocalizar
			// 
			tbLocalizar.Location = new Point(67, 13);
			tbLocalizar.Name = "tbLocalizar";
			tbLocalizar.Size = new Size(515, 21);
			tbLocalizar.TabIndex = 0;
			tbLocalizar.TextChanged += new EventHandler(tbLocalizar_TextChanged);
			tbLocalizar.KeyDown += new KeyEventHandler(tbLocalizar_KeyDown);
			// 
			// btIncluir
			// 
			btIncluir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btIncluir.Location = new Point(12, 489);
			btIncluir.Name = "btIncluir";
			btIncluir.Size = new Size(74, 22);
			btIncluir.TabIndex = 5;
			btIncluir.Text = "&Incluir";
			btIncluir.UseVisualStyleBackColor = true;
			btIncluir.Click += new EventHandler(btIncluir_Click);
			// 
			// btAlterar
			// 
			btAlterar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btAlterar.Location = new Point(92, 489);
			btAlterar.Name = "btAlterar";
			btAlterar.Size = new Size(74, 22);
			btAlterar.TabIndex = 6;
			btAlterar.Text = "&Alterar";
			btAlterar.UseVisualStyleBackColor = true;
			btAlterar.Click += new EventHandler(btAlterar_Click);
			// 
			// btOk
			// 
			btOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btOk.Location = new Point(428, 489);
			btOk.Name = "btOk";
			btOk.Size = new Size(74, 22);
			btOk.TabIndex = 3;
			btOk.Text = "&Ok";
			btOk.UseVisualStyleBackColor = true;
			btOk.Click += new EventHandler(btOk_Click);
			// 
			// btCancelar
			// 
			btCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btCancelar.DialogResult = DialogResult.Cancel;
			btCancelar.Location = new Point(508, 489);
			btCancelar.Name = "btCancelar";
			btCancelar.Size = new Size(74, 22);
			btCancelar.TabIndex = 4;
			btCancelar.Text = "&Cancelar";
			btCancelar.UseVisualStyleBackColor = true;
			// 
			// grid
			// 
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeColumns = false;
			grid.AllowUserToResizeRows = false;
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid.AutoGenerateColumns = false;
			grid.BackgroundColor = Color.White;
			grid.BorderStyle = BorderStyle.Fixed3D;
			grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
			grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			grid.Columns.AddRange(new DataGridViewColumn[] { idDataGridViewTextBoxColumn, nomeDataGridViewTextBoxColumn });
			grid.DataSource = eventoFinanceiroBindingSource;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Window;
			dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.MenuHighlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			grid.DefaultCellStyle = dataGridViewCellStyle1;
			grid.GridColor = SystemColors.ControlLight;
			grid.Location = new Point(12, 46);
			grid.MultiSelect = false;
			grid.Name = "grid";
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			grid.RowTemplate.Height = 18;
			grid.ScrollBars = ScrollBars.Vertical;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.ShowEditingIcon = false;
			grid.Size = new Size(570, 437);
			grid.TabIndex = 2;
			grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
			grid.KeyDown += new KeyEventHandler(grid_KeyDown);
			// 
			// idDataGridViewTextBoxColumn
			// 
			idDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			idDataGridViewTextBoxColumn.DataPropertyName = "Id";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			idDataGridViewTextBoxColumn.HeaderText = "Id";
			idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			idDataGridViewTextBoxColumn.ReadOnly = true;
			idDataGridViewTextBoxColumn.Width = 50;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			nomeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
			nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// eventoFinanceiroBindingSource
			// 
			eventoFinanceiroBindingSource.DataSource = typeof(EventoFinanceiro);
			// 
			// FSelecionaEventoFinanceiro
			// 
			AcceptButton = btOk;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btCancelar;
			ClientSize = new Size(594, 524);
			Controls.Add(label1);
			Controls.Add(tbLocalizar);
			Controls.Add(btIncluir);
			Controls.Add(btAlterar);
			Controls.Add(btOk);
			Controls.Add(btCancelar);
			Controls.Add(grid);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FSelecionaEventoFinanceiro";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "004 - Seleção de evento";
			Load += new EventHandler(FSelecionaEventoFinanceiro_Load);
			((ISupportInitialize)grid).EndInit();
			((ISupportInitialize)eventoFinanceiroBindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
