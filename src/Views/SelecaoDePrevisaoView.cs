using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.Proxy;
using GRBase.generico;

namespace PelvoVo.Views
{
    /// <summary>Lists the supplier's open forecasts; OK returns the one selected.</summary>
    public class SelecaoDePrevisaoView : GenericFormModal
    {
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoGenerateColumns = false,
        };

        public SelecaoDePrevisaoView(List<PrevisaoDeContaAPagarProxy> previsoes)
        {
            Text = "Seleção de previsão";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 300);
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DataVencimento", HeaderText = "Vencimento", DefaultCellStyle = { Format = "dd/MM/yyyy" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NumeroDocumento", HeaderText = "Documento" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDaUnidadeDeNegocio", HeaderText = "Unidade", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "btOk", Text = "OK", DialogResult = DialogResult.OK };
            botoes.Controls.AddRange(new Control[] { cancelar, ok });
            Controls.Add(grid);
            Controls.Add(botoes);
            AcceptButton = ok;
            CancelButton = cancelar;
            grid.DataSource = previsoes;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
        }

        public PrevisaoDeContaAPagarProxy PrevisaoSelecionada => grid.CurrentRow?.DataBoundItem as PrevisaoDeContaAPagarProxy;
    }
}
