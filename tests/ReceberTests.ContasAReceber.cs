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
                        Ui.Answering(() => Ui.Find<IxsaVan.components.PartidasContabeisControl>(f, "partidas").SelecionaConta(0), Responde(s =>
                        {
                            var selecao = (SelecaoView)s;
                            selecao.Localiza("Receita de vendas");
                            selecao.Marca(0);
                            selecao.Confirma();
                        }));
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
    }
}
