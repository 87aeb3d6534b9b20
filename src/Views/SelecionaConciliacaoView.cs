using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.Proxy;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>Picks one of an account's reconciliations, over SelecionaConciliacaoViewModel.</summary>
    public class SelecionaConciliacaoView : GenericFormModal
    {
        private readonly SelecionaConciliacaoViewModel viewModel;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public SelecionaConciliacaoView(IEnumerable<ConciliacaoDeSaldoProxy> conciliacoes, int? idConciliacaoDefault)
        {
            viewModel = new SelecionaConciliacaoViewModel(this, conciliacoes, idConciliacaoDefault);
            var f = new FormularioSimples(this, "Seleção de conciliação", 520, 360);
            f.Campo("Conciliações:", grid);
            grid.DataSource = viewModel.Conciliacoes;
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.OrdenaConciliacoes(grid.Columns[e.ColumnIndex].DataPropertyName);
            grid.CellDoubleClick += (s, e) => seleciona();
            f.Botao("Cancelar", () => DialogResult = DialogResult.Cancel);
            AcceptButton = f.Botao("OK", seleciona);
            Shown += (s, e) =>
            {
                if (viewModel.PosicaoInicial >= 0 && viewModel.PosicaoInicial < grid.Rows.Count)
                    grid.CurrentCell = grid.Rows[viewModel.PosicaoInicial].Cells[0];
            };
        }

        public ConciliacaoDeSaldoProxy Conciliacao => viewModel.Conciliacao;

        private void seleciona()
        {
            viewModel.Posicao = grid.CurrentRow?.Index ?? -1;
            viewModel.SelecionaConciliacao();
        }
    }
}
