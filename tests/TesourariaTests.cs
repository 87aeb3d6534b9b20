using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class TesourariaTests
    {
        private static MovimentacoesFinanceirasView abreMovimentacoes(MainWindow main)
        {
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Movimentações financeiras");
            var dialogos = Ui.Answering(() => { item.PerformClick(); Ui.Pump(); });
            Assert.Empty(dialogos);
            return main.MdiChildren.OfType<MovimentacoesFinanceirasView>().Single();
        }

        private static MovimentacoesFinanceirasViewModel vm(MovimentacoesFinanceirasView view) =>
            (MovimentacoesFinanceirasViewModel)typeof(MovimentacoesFinanceirasView).GetField("viewModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);

        private static void digita(Form f, string nome, string texto)
        {
            var caixa = f.Controls.Find(nome, true).OfType<TextBox>().FirstOrDefault();
            if (caixa == null)
            {
                f.DialogResult = DialogResult.Cancel;
                return;
            }
            caixa.Text = texto;
            caixa.DataBindings[0].WriteValue();
        }

        private static void clica(Form f, string nome)
        {
            f.Controls.Find(nome, true).OfType<Button>().FirstOrDefault()?.PerformClick();
        }

        [Fact]
        public void ImplantaSaldoEIncluiMovimentacaoComSaldoCorrente()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var modelo = vm(view);
                Assert.Equal("BB Movimento", modelo.NomeDaConta);
                var d1 = Ui.Answering(() => modelo.ImplantaSaldo(), f =>
                {
                    digita(f, "Valor", "1000");
                    clica(f, "btSalvar");
                });
                Assert.Single(d1);
                var d2 = Ui.Answering(() => modelo.IncluiMovimentacao(), f =>
                {
                    digita(f, "NomeFavorecido", "Posto Central");
                    digita(f, "Descricao", "COMBUSTÍVEL");
                    digita(f, "Valor", "250");
                    clica(f, "btSalvar");
                });
                Assert.Equal(new string[0], d2.Skip(1));
                var itens = modelo.Itens.ToList();
                Assert.Equal(new[] { "SALDO ANTERIOR", "IMPLANTAÇÃO DE SALDO", "COMBUSTÍVEL" }, itens.Select(i => i.Descricao));
                Assert.Equal(1000m, itens[1].ValorEntrada);
                Assert.Equal(250m, itens[2].ValorSaida);
                Assert.Equal(750m, itens[2].ValorSaldo);
                Assert.Equal(3, Ui.Find<DataGridView>(view, "grid").RowCount);
            });
        }

        [Fact]
        public void TransferenciaGeraSaidaNaOrigemEEntradaNoDestino()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                var d = Ui.Answering(() => modelo.IncluiTransferencia(), f =>
                {
                    Ui.Find<ComboBox>(f, "IdContaDeDestino").SelectedValue = 2;
                    digita(f, "Descricao", "SUPRIMENTO DE CAIXA");
                    digita(f, "Valor", "300");
                    clica(f, "btSalvar");
                });
                Assert.Single(d);
                var saida = modelo.Itens.Single(i => i.Descricao == "SUPRIMENTO DE CAIXA");
                Assert.Equal(300m, saida.ValorSaida);
                Assert.Equal(-300m, saida.ValorSaldo);
                var entrada = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == 2).Single();
                Assert.Equal("ENTRADA", entrada.Natureza);
                Assert.Equal(300m, entrada.Valor);
            });
        }

        [Fact]
        public void ConciliadoNaoSeExcluiENaoConciliadoSeExcluiAposConfirmacao()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                Ui.Answering(() => modelo.ImplantaSaldo(), f => { digita(f, "Valor", "500"); clica(f, "btSalvar"); });
                modelo.MarcaComoConciliado(new System.Collections.Generic.List<int> { 1 });
                Assert.Equal("C", modelo.Itens[1].TextoSituacao);
                var d1 = Ui.Answering(() => modelo.ExcluiMovimentacao(new System.Collections.Generic.List<int> { 1 }));
                Assert.Contains(d1, t => t.Contains("conciliado não pode ser excluído"));
                modelo.MarcaComoNaoConciliado(new System.Collections.Generic.List<int> { 1 });
                var d2 = Ui.Answering(() => modelo.ExcluiMovimentacao(new System.Collections.Generic.List<int> { 1 }), Ui.Close(DialogResult.Yes));
                Assert.Single(d2);
                Assert.Single(modelo.Itens);
                Assert.True(modelo.Itens[0].IsSaldo);
            });
        }

        [Fact]
        public void ExportaExtratoEmPdf()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                Ui.Answering(() => modelo.ImplantaSaldo(), f => { digita(f, "Valor", "500"); clica(f, "btSalvar"); });
                var arquivo = modelo.ExportaParaPdf(0, true);
                Assert.True(new System.IO.FileInfo(arquivo).Length > 500);
                Assert.StartsWith("%PDF", System.IO.File.ReadAllText(arquivo).Substring(0, 4));
            });
        }

        [Fact]
        public void SubstituicaoDeBaixasAplicaPagamentoNaContaESalva()
        {
            Ui.Run(() =>
            {
                ErpServer.Salva(new Newtonsoft.Json.Linq.JObject { ["Id"] = 0, ["IdFornecedor"] = 3, ["NumeroDocumento"] = "NF 10", ["DataVencimento"] = new System.DateTime(2026, 12, 1), ["NumeroParcela"] = "1/1", ["Valor"] = 400m }, "ContaAPagar");
                ErpServer.Salva(new MovimentacaoFinanceiraDTO { IdContaCorrente = 1, IdEmpresa = 1, Natureza = "SAIDA", IdClienteFornecedor = 3, NomeFavorecido = "Insumos Rurais Ltda", Data = new System.DateTime(2026, 12, 2), Valor = 300m, NumeroDoDocumento = "TED 7" });
                var main = new MainWindow();
                main.Show();
                var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Substituição de baixas");
                decimal saldoDaConta = -1, saldoDoPagamento = -1;
                var dialogos = Ui.Answering(item.PerformClick, f =>
                {
                    var modelo = (SubstituicaoDeBaixasViewModel)f.GetType().GetField("viewModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                    modelo.IdFornecedor = 3;
                    modelo.AdicionaBaixa(0, 0);
                    saldoDaConta = modelo.DetalhesContasAPagar[0].SaldoAPagar;
                    saldoDoPagamento = modelo.DetalhesPagamentos[0].SaldoDisponivel;
                    modelo.Salva();
                    f.Close();
                });
                Assert.Equal(100m, saldoDaConta);
                Assert.Equal(0m, saldoDoPagamento);
                Assert.Contains(dialogos, t => t.Contains("Baixas substituídas"));
                var baixa = ErpServer.Lista<PosicaoDeBaixasDoFornecedorDTO.Baixa>("BaixaDeContaAPagar").Single();
                Assert.Equal(300m, baixa.ValorPago);
            });
        }
    }
}
