/*
 * A modal dialog that lists payment authorizations and returns the one picked in
 * AutorizacaoSelecionada. The grid shows a formatted projection of each authorization, and the
 * current row maps back to the authorization list by index. Selecionar or a double click closes
 * with OK and the chosen authorization. Nova autorização closes with OK and a new authorization
 * dated today. Consultar fetches the full authorization from the Financeiro3 service and shows it
 * read-only, leaving this dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.Interfaces;
using WebserviceClients.Services;

namespace PelvoVo.Views
{
    /// <summary>
    /// Picks one of the authorizations given (or a new one: Nova autorização gives an
    /// authorization without id); Consultar shows the chosen one read-only.
    /// </summary>
    public class SelecaoDeAutorizacaoDePagamentoView : GenericFormModal, ISelecaoDeAutorizacaoDePagamentoView
    {
        /// <summary>
        /// Copied into a list so that a grid row index maps straight to an item here.
        /// </summary>
        private readonly List<AutorizacaoDePagamentoProxy> autorizacoes;
        private readonly List<ContaCorrenteDTO> contasCorrentes;
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public AutorizacaoDePagamentoProxy AutorizacaoSelecionada { get; private set; }

        public SelecaoDeAutorizacaoDePagamentoView(IEnumerable<AutorizacaoDePagamentoProxy> autorizacoes, IEnumerable<ContaCorrenteDTO> contasCorrentes)
        {
            this.autorizacoes = autorizacoes.ToList();
            this.contasCorrentes = contasCorrentes.ToList();
            Text = "Autorizações de pagamento";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(620, 300);

            // The grid gets strings rather than the proxies, so values keep this fixed formatting.
            // The rows follow the same order as autorizacoes, which escolhida relies on.
            grid.DataSource = this.autorizacoes.Select(a => new
            {
                Autorizacao = $"{a.Id:#000}",
                Data = a.DataDeReferencia.ToString("dd/MM/yyyy"),
                ContaCorrente = this.contasCorrentes.FirstOrDefault(c => c.Id == a.IdContaCorrente)?.Descricao,
                Valor = a.ValorAutorizado.ToString("#,##0.00"),
            }).ToList();

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", Width = 100, DialogResult = DialogResult.Cancel };
            var btSelecionar = new Button { Name = "btSelecionar", Text = "Selecionar", Width = 100 };
            var btNova = new Button { Name = "btNova", Text = "Nova autorização", Width = 130 };
            var btConsultar = new Button { Name = "btConsultar", Text = "Consultar", Width = 100 };
            btSelecionar.Click += (s, e) => seleciona();
            grid.CellDoubleClick += (s, e) => seleciona();
            // The new authorization gets only DataDeReferencia set here; every other field keeps
            // its default.
            btNova.Click += (s, e) => { AutorizacaoSelecionada = new AutorizacaoDePagamentoProxy { DataDeReferencia = DateTime.Today }; DialogResult = DialogResult.OK; };
            btConsultar.Click += (s, e) => consulta();
            // In the right-to-left flow, Cancelar, added first, is rightmost and Consultar is
            // leftmost.
            botoes.Controls.AddRange(new Control[] { btCancelar, btSelecionar, btNova, btConsultar });
            Controls.Add(grid);
            Controls.Add(botoes);
            CancelButton = btCancelar;
        }

        private AutorizacaoDePagamentoProxy escolhida() =>
            grid.CurrentRow == null ? null : autorizacoes[grid.CurrentRow.Index];

        private void seleciona()
        {
            AutorizacaoSelecionada = escolhida();
            if (AutorizacaoSelecionada == null)
            {
                // The dialog stays open when nothing is selected.
                showInfo("Selecione uma autorização!");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void consulta()
        {
            try
            {
                var proxy = escolhida();
                // With no row chosen, nothing happens and no message is shown.
                if (proxy == null) return;
                // Opens the authorization read-only. The dialog's result is ignored here, and
                // AutorizacaoSelecionada does not change.
                EditaAutorizacao(Financeiro3.ConsultaAutorizacaoDePagamento(Login.SessionId, proxy.Id), contasCorrentes, true);
            }
            catch (Exception ex)
            {
                // Errors from the service or the dialog are shown, and this dialog stays open.
                showMessage(ex);
            }
        }

        public bool EditaAutorizacao(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta)
        {
            // True only when the authorization dialog closes with OK. The dialog is disposed once
            // it closes.
            using (var view = new AutorizacaoDePagamentoView(autorizacao, contasCorrentes, modoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }
    }
}
