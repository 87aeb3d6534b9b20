using System;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using IxsaVan.selecao.Views;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>The jobs of the receivables list (ContasAReceberView), run from the main window.</summary>
    public partial class ReceberTests
    {
        /// <summary>Opens the receivables list from the main window's menu and gives it to acao.</summary>
        private static void NaListaDeContas(Action<ContasAReceberView, DataGridView> acao)
        {
            var main = new MainWindow();
            main.Show();
            Item(main, "Contas a receber").PerformClick();
            var tela = main.MdiChildren.OfType<ContasAReceberView>().Single();
            Ui.Pump();
            acao(tela, Ui.Find<DataGridView>(tela, "grid"));
        }

        /// <summary>Types the text in the box and leaves it, so its binding takes the value.</summary>
        private static void Digita(Control tela, string nome, string texto)
        {
            var caixa = Ui.Find<TextBox>(tela, nome);
            caixa.Text = texto;
            foreach (Binding binding in caixa.DataBindings)
                binding.WriteValue();
        }

        private static void Seleciona(DataGridView grid, params int[] ids)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow linha in grid.Rows)
                if (ids.Contains((int)linha.Cells["Id"].Value))
                {
                    grid.CurrentCell = linha.Cells["Id"];
                    linha.Selected = true;
                }
        }

        private static ToolStripItem Menu(Form tela, string nome) =>
            tela.Controls.OfType<Control>().SelectMany(Todos).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>().SelectMany(ItensDe)).First(i => i.Name == nome);

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Todos));

        private static System.Collections.Generic.IEnumerable<ToolStripItem> ItensDe(ToolStripItem i) =>
            new[] { i }.Concat(i is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>().SelectMany(ItensDe) : Enumerable.Empty<ToolStripItem>());

        /// <summary>Chooses "Receita de vendas" for the entry's first line (the credit), as a user double-clicking it would.</summary>
        private void EscolheAContaDeReceita(Form f) =>
            Ui.Answering(() => Ui.Find<IxsaVan.components.PartidasContabeisControl>(f, "partidas").SelecionaConta(0), Responde(s =>
            {
                var selecao = (SelecaoView)s;
                selecao.Localiza("Receita de vendas");
                selecao.Marca(0);
                selecao.Confirma();
            }));

        [Fact]
        public void ListaAsContasComALinhaDeTotalEORodape()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Assert.Equal(6, grid.RowCount);
                var total = grid.Rows[5];
                Assert.Equal("TOTAL", total.Cells["NomeECodigoDoCliente"].Value);
                Assert.Equal(6800.50m, total.Cells["valor"].Value);
                Assert.Equal(5800.50m, total.Cells["SaldoAReceber"].Value);
                Assert.Contains("5 conta(s)", Todos(tela).OfType<StatusStrip>().Single().Items[0].Text);
            }));
        }

        [Fact]
        public void IncluiUmaContaAReceber()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Answering(() => Menu(tela, "mnIncluirContaAPagar").PerformClick(),
                    Responde(f =>
                    {
                        Ui.Find<ComboBox>(f, "cbEmpresa").SelectedValue = 1;
                        Ui.Answering(() => Ui.Find<Button>(f, "btCliente").PerformClick(), Responde(s =>
                        {
                            var selecao = (SelecaoView)s;
                            selecao.Localiza("Horizonte");
                            selecao.Marca(0);
                            selecao.Confirma();
                        }));
                        Digita(f, "tbDataVencimento", "20/01/2027");
                        Digita(f, "tbNumeroDocumento", "NF 2000");
                        Digita(f, "tbValorPrincipal", "750");
                        EscolheAContaDeReceita(f);
                        var linhas = Ui.Find<DataGridView>(f, "gridPartidas");
                        linhas.Rows[0].Cells["ValorCredito"].Value = 750m;
                        linhas.Rows[1].Cells["ValorDebito"].Value = 750m;
                        Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                    }));
                SemFalhas();
                Assert.Empty(mensagens);
                var nova = ErpServer.Lista<ContaAReceber>().Single(c => c.NumeroDocumento == "NF 2000");
                Assert.Equal(2, nova.IdCliente);
                Assert.Equal(750m, nova.SaldoAReceber);
                Assert.Equal(11, nova.LancamentoContabil.Partidas.Single(p => p.ValorCredito.HasValue).IdContaContabil);
                Assert.Equal(new DateTime(2027, 1, 20), nova.DataVencimento);
                Assert.Equal(7, grid.RowCount);
                Assert.Equal(nova.Id, grid.Rows[5].Cells["Id"].Value);
            }));
        }
            [Fact]
        public void FiltraPorClienteAoAplicarOFiltro()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Answering(() => Ui.Find<IxsaVan.components.FilterButton>(tela, "filtroDeClientes").PerformTextClick(), Responde(s =>
                {
                    var selecao = (SelecaoView)s;
                    selecao.Localiza("Horizonte");
                    selecao.Marca(0);
                    selecao.Confirma();
                }));
                Assert.Equal(6, grid.RowCount);
                Ui.Find<Button>(tela, "btAplicarFiltro").PerformClick();
                SemFalhas();
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(new[] { 2, 4 }, grid.Rows.Cast<DataGridViewRow>().Take(2).Select(r => (int)r.Cells["Id"].Value).OrderBy(i => i));
                Assert.Equal(3300.50m, grid.Rows[2].Cells["valor"].Value);
            }));
        }

        [Fact]
        public void AlteraAContaSelecionada()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Menu(tela, "btAlterar").PerformClick(), Responde(f =>
                {
                    Digita(f, "tbNumeroDocumento", "NF 1002-A");
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal("NF 1002-A", ErpServer.Consulta<ContaAReceber>(2).NumeroDocumento);
                Assert.Equal("NF 1002-A", grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == 2).Cells["NumeroDocumento"].Value);
            }));
        }

        [Fact]
        public void ExcluiAContaAposConfirmarERecusaAContaComRecebimento()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 4);
                Ui.Answering(() => Menu(tela, "mnExcluir").PerformClick(), Anota());
                Assert.Contains("recebimentos", mensagens.Single());
                Assert.NotNull(ErpServer.Consulta<ContaAReceber>(4));
                mensagens.Clear();
                Seleciona(grid, 1);
                Ui.Answering(() => Menu(tela, "mnExcluir").PerformClick(), Anota(DialogResult.Yes));
                Assert.Contains("exclusão", mensagens.Single());
                Assert.Null(ErpServer.Consulta<ContaAReceber>(1));
                Assert.Equal(5, grid.RowCount);
                Assert.Equal(5300.50m, grid.Rows[4].Cells["valor"].Value);
            }));
        }
            /// <summary>Clicks the form's button or toolbar/menu item of that name.</summary>
        private static void Clica(Form tela, string nome)
        {
            var controle = tela.Controls.Find(nome, true).FirstOrDefault();
            if (controle is Button botao) botao.PerformClick();
            else Menu(tela, nome).PerformClick();
        }

        private static DataGridViewRow Linha(DataGridView grid, int id) =>
            grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == id);

        [Fact]
        public void LancaORecebimentoEQuitaOTituloNoServidor()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btLancarRecebimento"), Responde(f =>
                {
                    Assert.IsType<FRecebimentoDeTitulo>(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var conta = ErpServer.Consulta<ContaAReceber>(1);
                Assert.Equal(1500m, conta.ValorPrincipalRecebido);
                Assert.Equal(0m, conta.SaldoAReceber);
                Assert.Equal(0m, Linha(grid, 1).Cells["SaldoAReceber"].Value);
            }));
        }

        [Fact]
        public void AlteraOVencimentoDaContaSelecionada()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnAlterarVencimento"), Responde(f =>
                {
                    Digita(f, "tbDataVencimento", "15/02/2027");
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal(new DateTime(2027, 2, 15), ErpServer.Consulta<ContaAReceber>(2).DataVencimento);
                Assert.Equal(new DateTime(2027, 2, 15), Linha(grid, 2).Cells["DataVencimento"].Value);
            }));
        }

        [Fact]
        public void AlteraADataDoFluxoDeCaixa()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 5);
                Ui.Answering(() => Clica(tela, "mnAlterarDataDoFluxoDeCaixa"), Responde(f =>
                {
                    Ui.Find<DateTimePicker>(f, "dpData").Value = new DateTime(2027, 1, 20);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal(new DateTime(2027, 1, 20), ErpServer.Consulta<ContaAReceber>(5).DataFluxoDeCaixa);
            }));
        }

        [Fact]
        public void AbreOResumoUmaSoVez()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Clica(tela, "mnConsultarResumo");
                Clica(tela, "mnConsultarResumo");
                var resumo = tela.MdiParent.MdiChildren.OfType<ResumoDeContasAReceberView>().Single();
                Assert.True(Ui.Find<DataGridView>(resumo, "grid").RowCount > 0);
            }));
        }

        [Fact]
        public void ExportaALista()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                var antes = DateTime.UtcNow.AddSeconds(-1);
                Ui.Answering(() => Clica(tela, "mnExportarParaExcel"), Anota());
                Assert.True(Ui.LastExport(".xlsx").LastWriteTimeUtc >= antes);
                Ui.Answering(() => Clica(tela, "mnExportarParaPdf"), Ui.Close(DialogResult.OK), Anota());
                Assert.True(Ui.LastExport(".pdf").LastWriteTimeUtc >= antes);
            }));
        }

        [Fact]
        public void OResumoPorClienteAbreAsContasDoCliente()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                Item(main, "Contas a receber por cliente").PerformClick();
                var resumo = main.MdiChildren.OfType<ContasAReceberPorClienteView>().Single();
                Ui.Pump();
                var linhas = Ui.Find<DataGridView>(resumo, "grid");
                var horizonte = linhas.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["NomeDoCliente"].Value as string ?? "").Contains("Horizonte"));
                linhas.CurrentCell = horizonte.Cells["NomeDoCliente"];
                horizonte.Selected = true;
                Clica(resumo, "btDetalhar");
                var contas = main.MdiChildren.OfType<ContasAReceberView>().Single();
                var grid = Ui.Find<DataGridView>(contas, "grid");
                Assert.Equal(new[] { 2 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["Id"].Value).Where(i => i > 0));
            });
        }
    }
}
