using System;
using System.Windows.Forms;
using IxsaVan.generico;
using PelvoVo.Views;

namespace PelvoVo
{
    /// <summary>
    /// The module's main window: an MDI container whose menu opens each entry screen. A
    /// GenericFormChild opens as an MDI child, a modal entry screen with ShowDialog, and a WPF
    /// entry control inside an MDI child form with an ElementHost.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly MenuStrip menu = new MenuStrip();

        public MainWindow()
        {
            Text = "PelvoVo - Financeiro";
            IsMdiContainer = true;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            MainMenuStrip = menu;
            Controls.Add(menu);

            // contas correntes
            var tesouraria = Menu("Tesouraria");
            Item(tesouraria, "Contas correntes", () => new ContasCorrentesView());

            // pagar, lançamentos
            var pagar = Menu("Contas a pagar");
            Item(pagar, "Contas a pagar", () => new ContasAPagarView());

            // pagar, autorizações e pagamentos
            Item(pagar, "Contas a pagar por vencimento", () => new FContasAPagarPorVencimento());
            Item(pagar, "Classes de contas a pagar", () => new FClassesDeContaAPagar());
            Item(pagar, "Pagamentos de títulos", () => new PelvoVo.MDIChilds.PagamentosDeTitulosMdiChildView());

            // tesouraria
            Item(tesouraria, "Movimentações financeiras", () => new MovimentacoesFinanceirasView());
            Item(tesouraria, "Substituição de baixas", () => new SubstituicaoDeBaixasView());
            Item(tesouraria, "Controle de cheques", () => new ControleDeChequesView());
            Item(tesouraria, "Movimentação financeira consolidada", () => new MovimentacaoFinanceiraConsolidadaView());
            Item(tesouraria, "Valores de moedas", () => new ValoresDeMoedasView());
            ItemWpf(tesouraria, "Movimentação financeira classificada", () => new UserControls.MovimentacaoFinanceiraClassificadaView());

            // receber
            var receber = Menu("Contas a receber");
            Item(receber, "Contas a receber", () => new ContasAReceberView());
            Item(receber, "Contas a receber por cliente", () => new ContasAReceberPorClienteView());
            Item(receber, "Contas a receber por departamento", () => new ContasAReceberPorDepartamentoView());
            Item(receber, "Contas a receber por origem", () => new ContasAReceberPorOrigemView());
            Item(receber, "Classes de contas a receber", () => new FClassesDeContasAReceber());
            Item(receber, "Importação de arquivo de retorno", () => new ImportacaoDeArquivoDeRetornoView());
            Item(receber, "Recebimentos de títulos", () => new MDIChilds.RecebimentosDeTitulosMdiChildView());

            // fluxo de caixa
            var fluxo = Menu("Fluxo de caixa");
            Item(fluxo, "Fluxo de caixa layout II", () => new FFluxoDeCaixaLayout2());
            Item(fluxo, "Geração de caixa", () => new GeracaoDeCaixaView());
            Item(fluxo, "Razão de cliente/fornecedor", () => new RazaoDeClienteFornecedorView(new DataTransfer.DTO.FiltroDoRazaoDeClienteFornecedorDTO
            {
                IdsClientesFornecedores = new System.Collections.Generic.List<int>(),
                IdsEmpresas = new System.Collections.Generic.List<int>(),
                IdsContasContabeis = new System.Collections.Generic.List<int>(),
                Periodo = new DataTransfer.DTO.BasicPeriodoDTO(new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today),
                IsFiltrarPeriodo = true
            }));
            ItemWpf(fluxo, "Pagamentos de títulos", () => new UserControls.ContasAPagarEReceberView());
            ItemWpf(fluxo, "Demonstração de fluxo de caixa", () => new UserControls.DemonstracaoDeFluxoDeCaixaUserControl());

            // adiantamentos e financiamentos
            var adiantamentos = Menu("Adiantamentos e financiamentos");
            Item(adiantamentos, "Adiantamentos a fornecedores", () => new AdiantamentosAFornecedoresView());
            Item(adiantamentos, "Adiantamentos de clientes", () => new AdiantamentosDeClientesView());
            Item(adiantamentos, "Contratos de mútuo", () => new ContratosDeMutuoView());
            Item(adiantamentos, "Contratos de financiamento", () => new ContratosDeFinanciamentoView());
            ItemWpf(adiantamentos, "Relatório de financiamentos", () => new UserControls.RelatorioDeFinanciamentosView());
            ItemWpf(adiantamentos, "Balanço de adiantamentos a funcionários", () => new UserControls.BalancoDeAdiantamentosAFuncionariosView());

            // folha e cadastros
            var folha = Menu("Folha de pagamento");
            Item(folha, "Folhas de pagamento", () => new FolhasDePagamentoView());
            ItemWpf(folha, "Eventos de folha de pagamento", () => new UserControls.EventosDeFolhaDePagamentoView(Handle));
            ItemWpf(folha, "Receitas do eSocial", () => new UserControls.ReceitasESocialUserControl(Handle));
            ItemWpf(folha, "Tributos sobre folha", () => new UserControls.TributosSobreFolhaUserControl(Handle));
        }

        private ToolStripMenuItem Menu(string texto)
        {
            var item = new ToolStripMenuItem(texto);
            menu.Items.Add(item);
            return item;
        }

        /// <summary>Adds a menu entry that opens the screen that abre creates.</summary>
        private ToolStripMenuItem Item(ToolStripMenuItem menuPai, string texto, Func<Form> abre)
        {
            var item = new ToolStripMenuItem(texto);
            item.Click += (s, e) => Abre(abre);
            menuPai.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// Adds a menu entry that opens a WPF entry control inside an MDI child form with an
        /// ElementHost. (WPF does not run under Mono: there the entry shows the error.)
        /// </summary>
        // (The control is typed object here so that no WPF type is loaded before an entry is
        // clicked: under Mono a field of a WPF type in the menu's lambdas stops the window.)
        private ToolStripMenuItem ItemWpf(ToolStripMenuItem menuPai, string texto, Func<object> cria) =>
            Item(menuPai, texto, () => FormWpf(texto, cria()));

        private static Form FormWpf(string texto, object controle)
        {
            var form = new Form { Text = texto, Width = 1000, Height = 650 };
            form.Controls.Add(new System.Windows.Forms.Integration.ElementHost { Dock = DockStyle.Fill, Child = (System.Windows.UIElement)controle });
            return form;
        }

        /// <summary>Opens a screen: an MDI child, or a modal dialog for the framework's modal screens.</summary>
        public Form Abre(Func<Form> abre)
        {
            try
            {
                var tela = abre();
                if (tela is GenericFormModal)
                {
                    tela.ShowDialog(this);
                    tela.Dispose();
                    return null;
                }
                tela.MdiParent = this;
                tela.Show();
                return tela;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
