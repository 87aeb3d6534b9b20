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
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && !IsModoConsulta) SelecionaConta(e.RowIndex); };
        }

        /// <summary>Opens the choice of an analytic account for the line at the index.</summary>
        public void SelecionaConta(int indice)
        {
            var partida = lancamento?.Partidas[indice];
            if (partida == null) return;
            using (var selecao = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(true))
            {
                if (selecao.ShowDialog(FindForm()) != DialogResult.OK || selecao.ContaSelecionada == null) return;
                partida.IdContaContabil = selecao.ContaSelecionada.Id;
                partida.CodigoReduzidoDaContaContabil = selecao.ContaSelecionada.CodigoReduzido;
                partida.NomeDaContaContabil = $"{selecao.ContaSelecionada.CodigoReduzido} - {selecao.ContaSelecionada.Nome}";
            }
            Atualiza();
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
