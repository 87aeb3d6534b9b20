// Stand-in for the framework's accounting-lines control: a grid of the entry's debits and
// credits (Lancamento.Partidas), editable unless IsModoConsulta; debit/credit columns as set;
// a double click on a line (or SelecionaConta) chooses the line's analytic account.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace IxsaVan.components
{
    public class PartidasContabeisControl : UserControl, INotifyPropertyChanged
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false, Name = "gridPartidas" };
        private LancamentoContabilDTO lancamento;

        public event PropertyChangedEventHandler PropertyChanged;

        public PartidasContabeisControl()
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDaContaContabil", HeaderText = "Conta", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorDebito", DataPropertyName = "ValorDebito", HeaderText = "Débito", DefaultCellStyle = { Format = "N2" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorCredito", DataPropertyName = "ValorCredito", HeaderText = "Crédito", DefaultCellStyle = { Format = "N2" } });
            Controls.Add(grid);
            grid.CellEndEdit += (s, e) => notifica();
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && !IsModoConsulta) SelecionaConta(e.RowIndex); };
        }

        public bool IsDebitosVisiveis { get => grid.Columns["ValorDebito"].Visible; set => grid.Columns["ValorDebito"].Visible = value; }
        public bool IsCreditosVisiveis { get => grid.Columns["ValorCredito"].Visible; set => grid.Columns["ValorCredito"].Visible = value; }
        public bool IsModoConsulta { get => grid.ReadOnly; set => grid.ReadOnly = value; }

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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LancamentoContabilDTO Lancamento
        {
            get => lancamento;
            set { lancamento = value; Atualiza(); }
        }

        public bool IsContemDespesasAReembolsar => lancamento?.Partidas?.Any(p => p.IsDespesaAReembolsar) ?? false;

        public void Atualiza()
        {
            grid.DataSource = null;
            if (lancamento?.Partidas != null)
                grid.DataSource = new BindingList<LancamentoContabilDTO.Partida>(lancamento.Partidas);
            notifica();
        }

        private void notifica() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsContemDespesasAReembolsar)));
    }
}

namespace GRBase.components
{
    public class PartidasContabeisControl : IxsaVan.components.PartidasContabeisControl { }
}
