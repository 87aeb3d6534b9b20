// Stand-in for the framework's accounting-entries control: a grid of the entry's debits and
// credits (Lancamento.Partidas), editable unless IsModoConsulta.
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace IxsaVan.components
{
    public class PartidasContabeisControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false };
        private LancamentoContabilDTO lancamento;

        public PartidasContabeisControl()
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDaContaContabil", HeaderText = "Conta", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorDebito", DataPropertyName = "ValorDebito", HeaderText = "Débito", DefaultCellStyle = { Format = "N2" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorCredito", DataPropertyName = "ValorCredito", HeaderText = "Crédito", DefaultCellStyle = { Format = "N2" } });
            Controls.Add(grid);
        }

        public LancamentoContabilDTO Lancamento
        {
            get => lancamento;
            set { lancamento = value; Atualiza(); }
        }

        public bool IsDebitosVisiveis { get => grid.Columns["ValorDebito"].Visible; set => grid.Columns["ValorDebito"].Visible = value; }
        public bool IsCreditosVisiveis { get => grid.Columns["ValorCredito"].Visible; set => grid.Columns["ValorCredito"].Visible = value; }
        public bool IsModoConsulta { get => grid.ReadOnly; set => grid.ReadOnly = value; }

        public void Atualiza() => grid.DataSource = lancamento?.Partidas?.ToList();
    }
}

namespace GRBase.components
{
    public class PartidasContabeisControl : IxsaVan.components.PartidasContabeisControl { }
}
