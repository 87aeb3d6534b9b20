// Stand-in for the accounting module's cash-basis ledger of one accounting account
// (ValbeRex.Views.RazaoRegimeDeCaixaView): the titles received or paid in the period whose value
// went to that account, with the share of the account, in date order and with a running balance.
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients;
using WebserviceClients.Services;

namespace ValbeRex.Views
{
    public class RazaoRegimeDeCaixaView : Form
    {
        public readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
        };

        public RazaoRegimeDeCaixaView(FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            Text = "Razão regime de caixa - " + filtro.ContaDoDRE;
            var periodo = new BasicPeriodoDTO
            {
                DataInicial = filtro.DataInicial, DataFinal = filtro.DataFinal,
                ConsiderarDataInicial = filtro.ConsiderarDataInicial, ConsiderarDataFinal = filtro.ConsiderarDataFinal
            };
            var saldo = 0m;
            grid.DataSource = TitulosFinanceiros.Todos()
                .Where(t => t.ValorPago != 0 && periodo.Contem(t.DataPagamento)
                    && (filtro.IdsEmpresas == null || filtro.IdsEmpresas.Contains(t.IdEmpresa))
                    && t.Contas.Any(c => c.Key == filtro.IdContaContabil)
                    && unidadeAceita(t.IdUnidadeDeNegocio, filtro))
                .OrderBy(t => t.DataPagamento).ThenBy(t => t.NumeroDocumento)
                .Select(t =>
                {
                    var valor = Math.Round(t.Sinal * t.ValorPago * t.Contas.First(c => c.Key == filtro.IdContaContabil).Value, 2);
                    saldo += valor;
                    return new
                    {
                        Data = t.DataPagamento,
                        Documento = t.NumeroDocumento,
                        Favorecido = t.NomeDoClienteFornecedor,
                        Historico = (t.IsPagar ? "Pagamento de conta a pagar " : "Recebimento de conta a receber ") + t.Id,
                        Valor = valor,
                        Saldo = saldo
                    };
                }).ToList();
            grid.DataBindingComplete += (s, e) => { foreach (var c in new[] { "Valor", "Saldo" }) grid.Columns[c].DefaultCellStyle = new DataGridViewCellStyle { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight }; };
            Controls.Add(grid);
        }

        private static bool unidadeAceita(int? idUnidade, FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            if (filtro.IdsUnidadesMae == null || !filtro.IdsUnidadesMae.Any()) return true;
            if (idUnidade == null) return filtro.IncluirLancamentosSemUnidadeDefinida;
            var unidade = ErpServer.Consulta<UnidadeDeNegocioDTO>(idUnidade.Value);
            return filtro.IdsUnidadesMae.Contains(unidade?.IdUnidadeMae ?? idUnidade.Value);
        }
    }
}
