// Stand-in for the framework's accounting dialogs: the ledger of one account (the entries'
// lines on it, with a running balance) and the choice of one accounting entry, as plain forms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients;

namespace IxsaVan.contabil.Views
{
    public class RazaoContabilView : Form
    {
        public RazaoContabilView(FiltroDoRazaoContabilDTO filtro)
        {
            Text = "Razão contábil - " + filtro.NomeDaContaContabil;
            var grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            grid.Columns.Add("Data", "Data");
            grid.Columns.Add("Historico", "Histórico");
            grid.Columns.Add("Debito", "Débito");
            grid.Columns.Add("Credito", "Crédito");
            grid.Columns.Add("Saldo", "Saldo");
            var saldo = 0m;
            var lancamentos = WebserviceClients.Services.ContabilidadeGerencial.LancamentosContabeis()
                .Where(l => filtro.IdsEmpresas == null || !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(l.IdEmpresa))
                .OrderBy(l => l.DataReferencia);
            foreach (var lancamento in lancamentos)
                foreach (var partida in lancamento.Partidas.Where(p => p.IdContaContabil == filtro.IdContaContabil))
                {
                    saldo += (partida.ValorDebito ?? 0) - (partida.ValorCredito ?? 0);
                    grid.Rows.Add(lancamento.DataReferencia.ToString("dd/MM/yyyy"), partida.Historico ?? lancamento.Historico, partida.ValorDebito, partida.ValorCredito, saldo);
                }
            Controls.Add(grid);
        }
    }

    public class SelecaoDeLancamentoContabilView : Form
    {
        private readonly List<LancamentoContabilDTO> lancamentos;
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public LancamentoContabilDTO LancamentoSelecionado => grid.CurrentRow == null ? null : lancamentos[grid.CurrentRow.Index];

        public SelecaoDeLancamentoContabilView(IEnumerable<LancamentoContabilDTO> lancamentos)
        {
            this.lancamentos = lancamentos.ToList();
            Text = "Seleção de lançamento contábil";
            StartPosition = FormStartPosition.CenterParent;
            Width = 700;
            Height = 400;
            grid.Columns.Add("Data", "Data");
            grid.Columns.Add("Documento", "Documento");
            grid.Columns.Add("Historico", "Histórico");
            grid.Columns.Add("Valor", "Valor");
            foreach (var l in this.lancamentos)
                grid.Rows.Add(l.DataReferencia.ToString("dd/MM/yyyy"), l.NumeroDocumento, l.Historico, l.Valor);
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var btOk = new Button { Name = "btOk", Text = "OK", DialogResult = DialogResult.OK };
            botoes.Controls.Add(btCancelar);
            botoes.Controls.Add(btOk);
            Controls.Add(grid);
            Controls.Add(botoes);
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }
}
