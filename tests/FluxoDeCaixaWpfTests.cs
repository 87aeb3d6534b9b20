using System;
using System.Linq;
using IxsaVan;
using PelvoVo.ViewModels;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>
    /// The WPF screens of the part do not run under Mono: their view models are tested with the
    /// framework's view services that the screens themselves give them.
    /// </summary>
    public class FluxoDeCaixaWpfTests
    {
        private static string data(int dias) => DateTime.Today.AddDays(dias).ToString("dd/MM/yyyy");

        [Fact]
        public void PagamentosDeTitulosListaOsPagamentosDoPeriodoComOTotal()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var vm = new ContasAPagarEReceberViewModel(new ViewServices());
                vm.Atualiza();
                // The last seven days hold the payment of NF 90, and the totals row comes last.
                Assert.Equal(2, vm.Pagamentos.Count);
                var pagamento = vm.Pagamentos[0];
                Assert.Equal("NF 90", pagamento.NumeroDocumento);
                Assert.Equal("Insumos Rurais Ltda", pagamento.NomeDoFornecedor);
                Assert.Equal("BB Movimento", pagamento.NomeDaContaCorrente);
                Assert.IsType<ContasAPagarEReceberViewModel.SumarioPagamentosVM>(vm.Pagamentos[1]);
                Assert.Equal(800m, vm.Pagamentos[1].ValorTotalPago);

                // Choosing every company counts as any company; only Filial Serviços leaves nothing.
                vm.IdsEmpresasSelecionadas = vm.Empresas.Select(e => e.Id).ToList();
                vm.AplicaFiltro();
                Assert.Equal(2, vm.Pagamentos.Count);
                vm.IdsEmpresasSelecionadas = new[] { 2 };
                vm.AplicaFiltro();
                Assert.Single(vm.Pagamentos);
            });
        }

        [Fact]
        public void PagamentosDeTitulosSomamAMultaPagaAoTotalPago()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                // NF 77 (300.00) paid yesterday with a fine of 15.00
                WebserviceClients.ErpServer.Salva(new DataTransfer.DTO.PagamentoDeTituloDTO { IdContaAPagar = 3, DataPagamento = DateTime.Today.AddDays(-1), ValorPrincipal = 300m, ValorDaMulta = 15m, ValorPago = 315m }, "PagamentoDeTitulo");
                var vm = new ContasAPagarEReceberViewModel(new ViewServices());
                vm.Atualiza();
                var pagamento = vm.Pagamentos.Single(p => p.NumeroDocumento == "NF 77");
                Assert.Equal(15m, pagamento.ValorDaMultaPaga);
                Assert.Equal(315m, pagamento.ValorTotalPago);
                Assert.Equal(1115m, vm.Pagamentos.Last().ValorTotalPago);
            });
        }

        [Fact]
        public void FiltroDosPagamentosRecusaDataFinalAnteriorEVoltaAoAplicado()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var vm = new ContasAPagarEReceberViewModel(new ViewServices());
                vm.Atualiza();
                var inicial = vm.DataInicial;
                vm.DataInicial = data(-1);
                vm.DataFinal = data(-2);
                Assert.Equal("Data anterior à inicial", vm.GetErrors(nameof(vm.DataFinal)).Cast<string>().Single());
                Assert.Equal("Visible", vm.VisibilidadeBotoesDoFiltro);
                vm.AplicaFiltro();
                Assert.Equal("Visible", vm.VisibilidadeBotoesDoFiltro);
                Assert.Equal(2, vm.Pagamentos.Count);

                vm.CancelaFiltro();
                Assert.Equal(inicial, vm.DataInicial);
                Assert.Equal("Collapsed", vm.VisibilidadeBotoesDoFiltro);
            });
        }

        [Fact]
        public void PagamentosDeTitulosCanceladoReexibeAsDatasDoFiltroAplicado()
        {
            Ui.Run(() =>
            {
                var vm = new PagamentosDeTitulosViewModel(new ViewServices());
                vm.Atualiza();
                var inicial = vm.DataInicial;
                vm.DataInicial = data(-1);
                vm.DataFinal = data(-2);
                // The date boxes read the dates again only when told that they changed.
                var avisados = new System.Collections.Generic.List<string>();
                vm.PropertyChanged += (s, e) => avisados.Add(e.PropertyName);
                vm.CancelaFiltro();
                Assert.Equal(inicial, vm.DataInicial);
                Assert.Contains(nameof(vm.DataInicial), avisados);
                Assert.Contains(nameof(vm.DataFinal), avisados);
                Assert.False(vm.HasErrors);
            });
        }

        [Fact]
        public void DemonstracaoDeFluxoDeCaixaVaiDoSaldoInicialAoFinalPelasContas()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                // The view model calls nothing on its control here.
                var vm = new DemonstracaoDeFluxoDeCaixaViewModel(null);
                vm.DataInicial = data(-10);
                vm.DataFinal = data(0);
                vm.AplicaFiltro();
                Assert.Equal(new[] { "SALDO INICIAL", "RECEBIMENTOS", "    Receita de vendas", "PAGAMENTOS", "    Juros pagos", "VARIAÇÃO DO PERÍODO", "SALDO FINAL" },
                    vm.Grupos.Select(g => g.Descricao).ToArray());
                Assert.Equal(new[] { 10000m, 2000m, 2000m, -800m, -800m, 1200m, 11200m }, vm.Grupos.Select(g => g.Valor).ToArray());

                // Only Filial Serviços: its account (Bradesco Filial) is the only one offered, and nothing moved.
                vm.IdsEmpresasSelecionadas = new[] { 2 };
                vm.AtualizaContasCorrentes();
                Assert.Equal(new[] { "Bradesco Filial" }, vm.ContasCorrentes.Select(c => c.Nome).ToArray());
                vm.AplicaFiltro();
                Assert.Equal(0m, vm.Grupos.Last().Valor);

                // A final date before the initial one is refused and the statement stays as it was.
                vm.DataFinal = data(-20);
                Assert.True(vm.HasErrors);
                var dialogos = Ui.Answering(vm.AplicaFiltro);
                Assert.Single(dialogos);
                vm.CancelaFiltro();
                Assert.Equal(data(0), vm.DataFinal);
            });
        }

        [Fact]
        public void DemonstracaoDeFluxoDeCaixaContaAMovimentacaoPelaContaDaContrapartida()
        {
            Ui.Run(() =>
            {
                FluxoDeCaixaTests.IncluiEntrada(DateTime.Today, "1.111,11", "Receita de vendas");
                var vm = new DemonstracaoDeFluxoDeCaixaViewModel(null);
                vm.DataInicial = data(-10);
                vm.DataFinal = data(0);
                vm.AplicaFiltro();
                // the seed's opening balance of BB Movimento and today's entry: the accounts' balance
                Assert.Equal(new[] { "SALDO INICIAL", "RECEBIMENTOS", "    Receita de vendas", "PAGAMENTOS", "VARIAÇÃO DO PERÍODO", "SALDO FINAL" },
                    vm.Grupos.Select(g => g.Descricao).ToArray());
                Assert.Equal(new[] { 10000m, 1111.11m, 1111.11m, 0m, 1111.11m, 11111.11m }, vm.Grupos.Select(g => g.Valor).ToArray());
            });
        }
    }
}
