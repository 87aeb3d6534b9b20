// Stand-in for the accounting module's cash-basis ledger of one accounting account
// (ValbeRex.Views.RazaoRegimeDeCaixaView): the bank accounts' movements of the period that went to
// that account, as the cash generation counts them, in date order and with a running balance.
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
            var contasCorrentes = ErpServer.Lista<ContaCorrenteDTO>().Where(c => filtro.IdsEmpresas == null || filtro.IdsEmpresas.Contains(c.IdEmpresa)).Select(c => c.Id);
            grid.DataSource = TitulosFinanceiros.MovimentacoesPorConta(contasCorrentes, periodo)
                .Where(i => i.Conta == filtro.IdContaContabil && unidadeAceita(i.Unidade, filtro))
                .OrderBy(i => i.Movimentacao.Data).ThenBy(i => i.Movimentacao.NumeroDoDocumento)
                .Select(i =>
                {
                    saldo += i.Valor;
                    return new
                    {
                        Data = i.Movimentacao.Data,
                        Documento = i.Movimentacao.NumeroDoDocumento,
                        Favorecido = i.Movimentacao.NomeFavorecido,
                        Historico = i.Movimentacao.Descricao,
                        Valor = i.Valor,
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
