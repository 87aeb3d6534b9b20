/*
 * Exercises the treasury screens end to end with xUnit, against whatever ErpServer holds when each
 * body starts inside Ui.Run. Most facts build and show a MainWindow, open the financial-movements
 * screen through abreMovimentacoes, and act either on the view model reached by reflection or by
 * invoking protected control handlers through tecla. They then check the view model, the grids and
 * the records ErpServer returns. Several facts rely on the seeded data that the assertions reveal:
 * an opening balance of 10000 on account 1, and payables NF 1001 and NF 1002. pagaNf1001 must run
 * before any screen that expects an existing payment. Conciliation facts go through
 * abreConciliacao, which needs an already opened movements view.
 */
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
        /// <summary>
        /// Searches only the second level of the menu, matching the exact item text, so a renamed
        /// item makes First throw. Cast throws if any top-level item is not a ToolStripMenuItem.
        /// The list returned for the click must be empty, and Single fails if the click opened no
        /// movements screen or more than one.
        /// </summary>
        private static MovimentacoesFinanceirasView abreMovimentacoes(MainWindow main)
        {
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Movimentações financeiras");
            var dialogos = Ui.Answering(() => { item.PerformClick(); Ui.Pump(); });
            Assert.Empty(dialogos);
            return main.MdiChildren.OfType<MovimentacoesFinanceirasView>().Single();
        }

        /// <summary>
        /// Reads the private instance field "viewModel" declared on the view type; GetField returns
        /// null when the field is renamed, and the call then fails with NullReferenceException.
        /// </summary>
        private static MovimentacoesFinanceirasViewModel vm(MovimentacoesFinanceirasView view) =>
            (MovimentacoesFinanceirasViewModel)typeof(MovimentacoesFinanceirasView).GetField("viewModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);

        /// <summary>
        /// Controls.Find with true searches all nested containers; when no Button has that name the
        /// null-conditional silently skips the click, so such a mismatch only shows up in later
        /// assertions.
        /// </summary>
        private static void clica(Form f, string nome)
        {
            f.Controls.Find(nome, true).OfType<Button>().FirstOrDefault()?.PerformClick();
        }

        [Fact]
        public void ImplantaSaldoEIncluiMovimentacaoComSaldoCorrente()
        {
            // Worked numbers: the seeded balance of 10000, plus an implanted 1000, minus an
            // outflow of 250, gives a running balance of 10750 on the third line.
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var modelo = vm(view);
                Assert.Equal("BB Movimento", modelo.NomeDaConta);
                // The footer reports zero entries even though Itens already holds the balance line
                // checked next, so that line is not counted in the footer.
                Assert.StartsWith("0 lançamento(s)", view.Controls.Find("statusStrip", true).OfType<StatusStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()).Single(i => i.Name == "lbInfoRodape").Text);
                // the seeded opening balance of 14/10/2026 (movement 1)
                Assert.Equal(10000m, modelo.Itens[0].ValorSaldo);
                var d1 = Ui.Answering(() => modelo.ImplantaSaldo(), f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "1000");
                    clica(f, "btSalvar");
                });
                // Only one entry may come back for the balance implantation.
                Assert.Single(d1);
                var d2 = Ui.Answering(() => modelo.IncluiMovimentacao(), f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "NomeFavorecido"), "Posto Central");
                    Ui.Digita(Ui.Find<TextBox>(f, "Descricao"), "COMBUSTÍVEL");
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "250");
                    clica(f, "btSalvar");
                });
                // Skip(1) lets the first returned entry through; any further entry fails the
                // comparison with the empty array.
                Assert.Equal(new string[0], d2.Skip(1));
                var itens = modelo.Itens.ToList();
                Assert.Equal(new[] { "SALDO ANTERIOR", "IMPLANTAÇÃO DE SALDO", "COMBUSTÍVEL" }, itens.Select(i => i.Descricao));
                // The implanted line is Itens[1] with Id 2, one past the seeded movement 1, and
                // its 1000 lands in ValorEntrada.
                Assert.Equal((2, 1000m), (itens[1].Id, itens[1].ValorEntrada));
                Assert.Equal(250m, itens[2].ValorSaida);
                Assert.Equal(10750m, itens[2].ValorSaldo);
                // The grid must show exactly the three lines of Itens, with no extra rows.
                Assert.Equal(3, Ui.Find<DataGridView>(view, "grid").RowCount);
            });
        }

        [Fact]
        public void MovimentacaoDeEntradaDigitadaEmPtBrSalvaUmaEntrada()
        {
            // The value "350,75" uses a decimal comma, and the stored DTO must hold 350.75m with
            // ENTRADA as its nature.
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                var dialogos = Ui.Answering(() => modelo.IncluiMovimentacao(), f =>
                {
                    Ui.Escolhe(Ui.Find<ComboBox>(f, "Natureza"), "ENTRADA");
                    // the label of the payee's box follows the nature
                    var campo = Ui.Find<TextBox>(f, "NomeFavorecido").Parent;
                    // The label is found positionally as the control just before the box's
                    // container in that container's parent, so reordering the form's controls
                    // breaks this lookup.
                    Assert.Equal("Recebido de: *", campo.Parent.Controls[campo.Parent.Controls.GetChildIndex(campo) - 1].Text);
                    Ui.Digita(Ui.Find<TextBox>(f, "NomeFavorecido"), "Sucataria Oeste");
                    Ui.Digita(Ui.Find<TextBox>(f, "Descricao"), "VENDA DE SUCATA");
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "350,75");
                    clica(f, "btSalvar");
                });
                Assert.Equal(new string[0], dialogos.Skip(1));
                // Single also proves that the save produced exactly one movement with this
                // description.
                var salva = ErpServer.Lista<MovimentacaoFinanceiraDTO>().Single(m => m.Descricao == "VENDA DE SUCATA");
                Assert.Equal(("ENTRADA", 350.75m), (salva.Natureza, salva.Valor));
            });
        }

        [Fact]
        public void SaidaIncluidaComContrapartidaChegaAClassificadaComSeuValor()
        {
            // "1.234,56" mixes a dot thousands separator with a decimal comma and must arrive as
            // 1234.56m in the classified listing.
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                var dialogos = Ui.Answering(() => modelo.IncluiMovimentacao(), f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "NomeFavorecido"), "Papelaria Central");
                    Ui.Digita(Ui.Find<TextBox>(f, "Descricao"), "MATERIAL DE ESCRITÓRIO");
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "1.234,56");
                    // the counterpart (the debit of a SAIDA, "<INFORME A CONTA>") gets account 401 with a double click
                    var partidas = Ui.Find<DataGridView>(f, "gridPartidas");
                    // OnCellDoubleClick is protected, so it is invoked by reflection.
                    // DataGridViewCellEventArgs takes the column first, so (0, 0) is column 0 of
                    // row 0. The callback casts the chooser to SelecaoView, searches, marks the
                    // first match and confirms.
                    Ui.Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(partidas, new object[] { new DataGridViewCellEventArgs(0, 0) }), c => { var s = (IxsaVan.selecao.Views.SelecaoView)c; s.Localiza("Despesas administrativas"); s.Marca(0); s.Confirma(); });
                    clica(f, "btSalvar");
                });
                Assert.Equal(new string[0], dialogos.Skip(1));
                // The class name qualifies the call because a local with the same name is being
                // declared on this line, and the bare name would refer to that local.
                var classificada = TesourariaTests.classificada(System.DateTime.Today, System.DateTime.Today);
                classificada.AplicaFiltro();
                Assert.Equal(("4.1.01.001", 1234.56m), (classificada.Pagamentos[0].ClassificacaoContabil, classificada.Pagamentos[0].ValorSaida.Value));
                // moved to the cash account, its bank-side line follows that account's ledger account, so it is listed once still
                var view = main.MdiChildren.OfType<MovimentacoesFinanceirasView>().Single();
                var grid = Ui.Find<DataGridView>(view, "grid");
                // The row is found by any cell equal to the description. CurrentCell is set to the
                // first visible cell, because setting it to a hidden cell throws.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "MATERIAL DE ESCRITÓRIO".Equals(c.Value))).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Answering(Ui.Item(view, "mnMoverParaOutraConta").PerformClick, c => { var s = (IxsaVan.selecao.Views.SelecaoView)c; s.Localiza("Caixa da fazenda"); s.Marca(0); s.Confirma(); });
                classificada.AplicaFiltro();
                // After the move the payment still carries a single classification; Where drops
                // null classifications, which the summary lines in the last facts carry.
                Assert.Equal(new[] { "4.1.01.001" }, classificada.Pagamentos.Select(p => p.ClassificacaoContabil).Where(c => c != null).Distinct());
                // The ledger entry of the moved movement must now include the cash ledger account
                // among its partidas.
                Assert.Contains("101 - Caixa geral", ErpServer.Lista<MovimentacaoFinanceiraDTO>().Single(m => m.Descricao == "MATERIAL DE ESCRITÓRIO").LancamentoContabil.Partidas.Select(p => p.NomeDaContaContabil));
            });
        }

        [Fact]
        public void TransferenciaGeraSaidaNaOrigemEEntradaNoDestino()
        {
            // Account 2 is picked through SelectedValue. The origin line leaves 300, so the
            // running balance goes from 10000 to 9700, and the destination account must receive
            // exactly one ENTRADA of 300.
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                var d = Ui.Answering(() => modelo.IncluiTransferencia(), f =>
                {
                    Ui.Find<ComboBox>(f, "IdContaDeDestino").SelectedValue = 2;
                    Ui.Digita(Ui.Find<TextBox>(f, "Descricao"), "SUPRIMENTO DE CAIXA");
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "300");
                    clica(f, "btSalvar");
                });
                Assert.Single(d);
                var saida = modelo.Itens.Single(i => i.Descricao == "SUPRIMENTO DE CAIXA");
                Assert.Equal(300m, saida.ValorSaida);
                Assert.Equal(9700m, saida.ValorSaldo);
                var entrada = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == 2).Single();
                Assert.Equal("ENTRADA", entrada.Natureza);
                Assert.Equal(300m, entrada.Valor);
            });
        }

        [Fact]
        public void ConciliadoNaoSeExcluiENaoConciliadoSeExcluiAposConfirmacao()
        {
            // Status flows from Itens[1] showing "C", to deletion refused with the conciliated
            // message, to unmarking, to deletion after confirmation. The index list {1} addresses
            // the implanted line at Itens[1], as the status assertion shows.
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                Ui.Answering(() => modelo.ImplantaSaldo(), f => { Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "500"); clica(f, "btSalvar"); });
                modelo.MarcaComoConciliado(new System.Collections.Generic.List<int> { 1 });
                Assert.Equal("C", modelo.Itens[1].TextoSituacao);
                var d1 = Ui.Answering(() => modelo.ExcluiMovimentacao(new System.Collections.Generic.List<int> { 1 }));
                Assert.Contains(d1, t => t.Contains("conciliado não pode ser excluído"));
                modelo.MarcaComoNaoConciliado(new System.Collections.Generic.List<int> { 1 });
                var d2 = Ui.Answering(() => modelo.ExcluiMovimentacao(new System.Collections.Generic.List<int> { 1 }), Ui.Close(DialogResult.Yes));
                Assert.Single(d2);
                // After the deletion only the balance line is left, and IsSaldo identifies it.
                Assert.Single(modelo.Itens);
                Assert.True(modelo.Itens[0].IsSaldo);
            });
        }

        [Fact]
        public void TeclaCSemDireitoDeAlterarASituacaoNaoConciliaOLancamento()
        {
            // The rights must be rewritten and saved before Login.Entra and before the window
            // opens, so the signed-in user starts without ALTERAR_SITUACAO_DE_MOVIMENTACOES.
            Ui.Run(() =>
            {
                // the signed-in user (the first) without the right to change a movement's status
                var usuarios = ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("Usuario");
                // Values<int>() reads the stored rights as integers, and a new JArray replaces the
                // old one without the excluded right; the other users are saved back unchanged.
                usuarios[0]["Direitos"] = new Newtonsoft.Json.Linq.JArray(usuarios[0]["Direitos"].Values<int>().Where(d => d != Infra.Constants.Acao.ALTERAR_SITUACAO_DE_MOVIMENTACOES));
                usuarios.ForEach(u => ErpServer.Salva(u, "Usuario"));
                Login.Entra();
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var modelo = vm(view);
                Ui.Answering(() => modelo.ImplantaSaldo(), f => { Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "500"); clica(f, "btSalvar"); });
                var grid = Ui.Find<DataGridView>(view, "grid");
                // Row 1 is the just implanted line, since row 0 holds the balance.
                DataGridFacilities.SelectRow(grid, 1);
                grid.Focus();
                // The C key goes through the grid's protected OnKeyDown; without the right, the
                // situation text must stay empty instead of turning to "C".
                Ui.Answering(() => tecla(grid, "OnKeyDown", new KeyEventArgs(Keys.C)));
                Assert.Equal("", modelo.Itens[1].TextoSituacao);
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
                Ui.Answering(() => modelo.ImplantaSaldo(), f => { Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "500"); clica(f, "btSalvar"); });
                // ExportaParaPdf returns the path of the written file. The file must exceed 500
                // bytes and begin with the "%PDF" signature that every PDF file starts with.
                var arquivo = modelo.ExportaParaPdf(0, true);
                Assert.True(new System.IO.FileInfo(arquivo).Length > 500);
                Assert.StartsWith("%PDF", System.IO.File.ReadAllText(arquivo).Substring(0, 4));
            });
        }

        /// <summary>
        /// GetMethod on typeof(Control) finds the protected handler declared there. Invoke
        /// dispatches virtually, so a subclass override such as the grid's OnKeyDown runs. A
        /// misspelled name yields null and then a NullReferenceException.
        /// </summary>
        private static void tecla(Control controle, string evento, System.EventArgs e) =>
            typeof(Control).GetMethod(evento, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(controle, new object[] { e });

        [Fact]
        public void SubstituicaoDeBaixasPassaOPagamentoDeUmaContaAOutra()
        {
            Ui.Run(() =>
            {
                // pagaNf1001 runs first so the replacement screen has a payment that settles NF
                // 1001 to move.
                var main = new MainWindow();
                main.Show();
                pagaNf1001(main);
                var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Substituição de baixas");
                decimal[] antes = null;
                var dialogos = Ui.Answering(item.PerformClick, f =>
                {
                    Ui.EscolheNaLista(Ui.Find<IxsaVan.components.LookupTextBox>(f, "lookupFornecedor"), "Insumos Rurais Ltda");
                    var contas = Ui.Find<DataGridView>(f, "gridContasAPagar");
                    var pagamentos = Ui.Find<DataGridView>(f, "gridPagamentos");
                    var baixas = Ui.Find<DataGridView>(f, "gridBaixasDaContaAPagar");
                    // valor finds a cell by its column's DataPropertyName rather than by position
                    // and casts the value to decimal, which throws if the column holds another
                    // type.
                    decimal valor(DataGridView g, int linha, string coluna) => (decimal)g.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == coluna).Value;
                    // the payment made by Lançar Pgto is listed and settles NF 1001, the current row, whose settlements show
                    antes = new[] { valor(contas, 0, "ValorPago"), valor(pagamentos, 0, "SaldoDisponivel"), baixas.RowCount };
                    baixas.CurrentCell = baixas.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // Delete is sent through OnKeyDown on the current settlement row before the
                    // drag; the drop below is what moves the payment to NF 1002.
                    tecla(baixas, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    // the payment is dragged onto NF 1002, while NF 1001 stays the current row
                    Assert.Equal(0, contas.CurrentRow.Index);
                    // The drop point is the middle height of row 1, 5 pixels in from its left
                    // edge. It is converted to screen coordinates because DragEventArgs carries
                    // screen positions; no data object is supplied.
                    var linha = contas.GetRowDisplayRectangle(1, false);
                    var ponto = contas.PointToScreen(new System.Drawing.Point(linha.X + 5, linha.Y + linha.Height / 2));
                    tecla(contas, "OnDragDrop", new DragEventArgs(null, 0, ponto.X, ponto.Y, DragDropEffects.Move, DragDropEffects.Move));
                    var salvar = Ui.Find<Button>(f, "btSalvar");
                    salvar.Focus();
                    // Saving must produce exactly one message, containing "Baixas substituídas",
                    // and must disable the save button afterwards.
                    Assert.Contains("Baixas substituídas", Ui.Answering(salvar.PerformClick).Single());
                    Assert.False(salvar.Enabled);
                    f.Close();
                });
                Assert.Single(dialogos);
                Assert.Equal(new[] { 1000m, 0m, 1m }, antes);
                // NF 1001 goes back to 0 paid and NF 1002 to 1000 paid. Only one payables outflow
                // exists, and it now belongs to the payment of NF 1002, so the same movement is
                // reused rather than a second one created.
                Assert.Equal((0m, 1000m), (ErpServer.Consulta<Domain.entity.ContaAPagar>(1).ValorPago, ErpServer.Consulta<Domain.entity.ContaAPagar>(2).ValorPago));
                var saida = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == "CONTA A PAGAR").Single();
                Assert.Equal(saida.Id, ErpServer.Lista<PagamentoDeTituloDTO>("PagamentoDeTitulo").Single(p => p.IdContaAPagar == 2).MovimentacaoFinanceira.Id);
            });
        }

        [Fact]
        public void SubstituicaoDeBaixasIgnoresADragWhileNoPaymentIsListed()
        {
            // With no payment in gridPagamentos, a left-button mouse move over it is sent through
            // OnMouseMove; besides not throwing, only one entry may come back for the whole
            // screen.
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Substituição de baixas");
                var dialogos = Ui.Answering(item.PerformClick, f =>
                {
                    var pagamentos = Ui.Find<DataGridView>(f, "gridPagamentos");
                    Assert.Equal(0, pagamentos.RowCount);
                    tecla(pagamentos, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
                    f.Close();
                });
                Assert.Single(dialogos);
            });
        }

        /// <summary>Pays NF 1001 (1.000,00) today from BB Movimento, by Contas a pagar → Lançar Pgto.</summary>
        private static void pagaNf1001(MainWindow main)
        {
            // Opens the top-level "Contas a pagar" menu, then its item of the same name.
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Contas a pagar").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Contas a pagar").PerformClick();
            Ui.Pump();
            var tela = main.MdiChildren.OfType<ContasAPagarView>().Single();
            var grid = campo<DataGridView>(tela, "grid");
            // The row is located through the NumeroDocumento cell value, so it does not depend on
            // the grid's sort order.
            var linha = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == "NF 1001");
            grid.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Ui.Answering(campo<ToolStripItem>(tela, "btLancarPagamento").PerformClick, f =>
            {
                Ui.Pump();
                // Account 1 is chosen as the paying account through SelectedValue.
                Ui.Find<ComboBox>(f, "cbContaSacada").SelectedValue = 1;
                // The date goes into the inner TextBox as dd/MM/yyyy, and ValidateChildren raises
                // validation on the form's controls so the typed date is taken before saving.
                Ui.Find<IxsaVan.components.DateTextBox>(f, "tbDataDePagamento").TextBox.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
                f.ValidateChildren();
                // Saving must return an empty list.
                Assert.Empty(Ui.Answering(Ui.Find<Button>(f, "btSalvar").PerformClick));
            });
            // Closing the payables screen leaves the caller's MDI queries to find only the screens
            // it opens.
            tela.Close();
        }

        [Fact]
        public void ConsultaOrigemDoPagamentoAbreAContaAPagarEmConsulta()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                pagaNf1001(main);
                var view = abreMovimentacoes(main);
                var grid = Ui.Find<DataGridView>(view, "grid");
                // Row 1 is the payment line, since row 0 holds the balance.
                grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Form aberto = null;
                // The origin screen is captured and closed; it must be the payable editor showing
                // NF 1001.
                var dialogos = Ui.Answering(Ui.Item(view, "mnConsultarOrigem").PerformClick, f => { aberto = f; f.Close(); });
                Assert.Single(dialogos);
                Assert.Equal("NF 1001", Assert.IsType<FEditaContaAPagar>(aberto).ContaAPagar.NumeroDocumento);
                // its date and account changed, the payment follows them (with yesterday in the period)
                var ontem = System.DateTime.Today.AddDays(-1);
                // Clicking the period label opens the period editor, where the start moves to
                // yesterday so the payment stays listed after its date is moved back.
                Ui.Answering(() => tecla(Ui.Find<Label>(view, "lbDescricaoDoPeriodo"), "OnClick", System.EventArgs.Empty), f => { ((IxsaVan.generico.Views.EdicaoDePeriodoView)f).dtInicial.Value = ontem; f.AcceptButton.PerformClick(); });
                // The row is looked up again by its text before each action instead of reusing a
                // row found before the last change.
                void seleciona() => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => c.Value is string t && t.StartsWith("Pagamento NF 1001"))).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                seleciona();
                // The date dialog holds a single TextBox; Single fails if that changes.
                Ui.Answering(Ui.Item(view, "mnAlterarDataDoMovimento").PerformClick, f => { Ui.Digita(f.Controls.OfType<TextBox>().Single(), ontem.ToString("dd/MM/yyyy")); f.AcceptButton.PerformClick(); });
                seleciona();
                Ui.Answering(Ui.Item(view, "mnMoverParaOutraConta").PerformClick, c => { var s = (IxsaVan.selecao.Views.SelecaoView)c; s.Localiza("Caixa da fazenda"); s.Marca(0); s.Confirma(); });
                var pagamento = ErpServer.Lista<PagamentoDeTituloDTO>("PagamentoDeTitulo").Single();
                // The payment record must follow both changes, taking yesterday's date and the
                // cash account, and the payable's last payment date must follow too.
                Assert.Equal((ontem, "Caixa da fazenda"), (pagamento.DataPagamento, pagamento.MovimentacaoFinanceira.ContaCorrente.Nome));
                Assert.Equal(ontem, ErpServer.Consulta<Domain.entity.ContaAPagar>(1).DataDoUltimoPagamento);
            });
        }

        [Fact]
        public void EmiteReciboDaMovimentacaoPeloModelo()
        {
            Ui.Run(() =>
            {
                // The movement is seeded directly on account 1, so it is row 1 of the list below
                // the balance line.
                ErpServer.Salva(new MovimentacaoFinanceiraDTO { IdContaCorrente = 1, IdEmpresa = 1, Natureza = "SAIDA", Data = System.DateTime.Today, DataVencimento = System.DateTime.Today, Valor = 180m, Descricao = "COMBUSTÍVEL", NomeFavorecido = "Posto Central", NumeroDoDocumento = "NF 55" });
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                var texto = string.Empty;
                // Two callbacks answer in order: the first picks the first entry of the chooser's
                // ListBox and confirms, and the second reads tbTexto and closes the form.
                var dialogos = Ui.Answering(() => modelo.EmiteRecibo(new System.Collections.Generic.List<int> { 1 }),
                    f => { var selecao = (IxsaVan.selecao.Views.SelecaoView)f; selecao.Controls.OfType<ListBox>().First().SelectedIndex = 0; selecao.Confirma(); },
                    f => { Ui.Pump(); texto = Ui.Find<RichTextBox>(f, "tbTexto").Text; f.Close(); });
                Assert.Equal(2, dialogos.Count);
                Assert.Contains("Posto Central", texto);
                Assert.Contains("NF 55", texto);
                // Exactly one receipt must be stored, with the movement as its origin.
                Assert.Equal("Movimentação Financeira", ErpServer.Lista<ReciboDTO>().Single().Origem);
            });
        }

        /// <summary>
        /// GetType() uses the runtime type, and a non-public GetField does not return private
        /// fields declared on base classes, so only fields of that exact type are reachable. A
        /// wrong T throws InvalidCastException.
        /// </summary>
        private static T campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dono);

        /// <summary>A bank statement of account 1: a payment of 250 (document 000.123) and a credit of 1500 (77).</summary>
        private static System.Tuple<System.Collections.Generic.List<LancamentoBancarioDTO>, decimal> extrato(System.DateTime dia) =>
            LeitorDeExtrato.LeOfx($@"<OFX><BANKTRANLIST>
<STMTTRN><DTPOSTED>{dia:yyyyMMdd}<TRNAMT>-250.00<CHECKNUM>000.123<MEMO>PAGTO COMBUSTIVEL</STMTTRN>
<STMTTRN><DTPOSTED>{dia:yyyyMMdd}<TRNAMT>1500.00<CHECKNUM>77<MEMO>CRED COOPERATIVA</STMTTRN>
</BANKTRANLIST><LEDGERBAL><BALAMT>1250.00</LEDGERBAL></OFX>");

        /// <summary>
        /// The form is closed before this returns, so any work on its grids has to happen inside
        /// respostas, which run in the given order. Exactly one entry may come back for the import.
        /// </summary>
        private static ConciliacaoBancariaView abreConciliacao(MovimentacoesFinanceirasView view, System.DateTime dia, params System.Action<Form>[] respostas)
        {
            var leitura = extrato(dia);
            ConciliacaoBancariaView conciliacao = null;
            var dialogos = Ui.Answering(() => ((Interfaces.IMovimentacoesFinanceirasView)view).ImportaExtrato(vm(view).ContaCorrente, leitura.Item1, leitura.Item2),
                f => { conciliacao = (ConciliacaoBancariaView)f; foreach (var r in respostas) r(f); f.Close(); });
            Assert.Single(dialogos);
            return conciliacao;
        }

        [Fact]
        public void ConciliacaoBancariaMarcaOLancamentoComoConciliadoENaoConciliado()
        {
            Ui.Run(() =>
            {
                var dia = System.DateTime.Today.AddDays(-2);
                // The seeded outflow of 250 is dated one day before the statement, and it is the
                // only candidate found for the −250 line.
                var id = ErpServer.Salva(new MovimentacaoFinanceiraDTO { IdContaCorrente = 1, IdEmpresa = 1, Natureza = "SAIDA", Data = dia.AddDays(-1), DataVencimento = dia.AddDays(-1), Valor = 250m, Descricao = "COMBUSTÍVEL" });
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                int candidatas = -1;
                string depois = null, documento = null, desfeito = null;
                abreConciliacao(view, dia, f =>
                {
                    var lancamentos = campo<DataGridView>(f, "gridLancamentosBancarios");
                    Assert.Equal(2, lancamentos.RowCount);
                    // Row 0 is the −250 transaction; Cells[1] gives CurrentCell a cell in that
                    // row.
                    lancamentos.CurrentCell = lancamentos.Rows[0].Cells[1];
                    candidatas = campo<DataGridView>(f, "gridMovimentacoesFinanceiras").RowCount;
                    campo<ToolStripMenuItem>(f, "miMarcarComoConciliado").PerformClick();
                    // The stored record is read right after each menu click, so both the "C" and
                    // the "N" states are seen before the form closes.
                    var m = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(id);
                    depois = m.Situacao;
                    documento = m.NumeroDoDocumentoBancario;
                    campo<ToolStripMenuItem>(f, "miMarcarComoNaoConciliado").PerformClick();
                    desfeito = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(id).Situacao;
                });
                Assert.Equal(1, candidatas);
                Assert.Equal("C", depois);
                Assert.Equal("000123", documento);
                Assert.Equal("N", desfeito);
            });
        }

        [Fact]
        public void ConciliacaoBancariaBaixaContaAReceberPeloCredito()
        {
            Ui.Run(() =>
            {
                var dia = System.DateTime.Today.AddDays(-2);
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var dialogos = new System.Collections.Generic.List<string>();
                abreConciliacao(view, dia, f =>
                {
                    var lancamentos = campo<DataGridView>(f, "gridLancamentosBancarios");
                    // Row 1 is the 1500 credit. Two answers follow: the chooser gets only the
                    // payable with Id 1 selected before OK, and the receipt form is saved.
                    lancamentos.CurrentCell = lancamentos.Rows[1].Cells[1];
                    dialogos = Ui.Answering(() => campo<ToolStripMenuItem>(f, "miBaixarContasAReceber").PerformClick(),
                        selecao =>
                        {
                            var grid = Ui.Find<DataGridView>(selecao, "grid");
                            grid.ClearSelection();
                            grid.Rows.Cast<DataGridViewRow>().First(r => ((Domain.entity.ContaAReceber)r.DataBoundItem).Id == 1).Selected = true;
                            clica(selecao, "btOK");
                        },
                        recebimento => clica(recebimento, "btSalvar"));
                });
                Assert.Equal(2, dialogos.Count);
                // Id 1 is excluded as the seeded movement, leaving the one new ENTRADA of 1500. It
                // must be conciliated and carry the statement's document 77, and receivable 1 must
                // show 1500 of principal received.
                var movimentacao = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == 1 && m.Id != 1).Single();
                Assert.Equal(("ENTRADA", 1500m, "C", "77"), (movimentacao.Natureza, movimentacao.Valor, movimentacao.Situacao, movimentacao.NumeroDoDocumentoBancario));
                Assert.Equal(1500m, Financeiro2Titulo(1).ValorPrincipalRecebido);
            });
        }

        [Fact]
        public void ConciliacaoBancariaIncluiTransferenciaConciliadaNaConta()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var dialogos = new System.Collections.Generic.List<string>();
                abreConciliacao(view, System.DateTime.Today.AddDays(-2), f =>
                {
                    // The transfer starts from the −250 line toward account 3 with no value typed,
                    // yet the origin outflow is stored as 250, the statement amount.
                    campo<DataGridView>(f, "gridLancamentosBancarios").CurrentCell = campo<DataGridView>(f, "gridLancamentosBancarios").Rows[0].Cells[1];
                    dialogos = Ui.Answering(() => campo<ToolStripMenuItem>(f, "miIncluirTransferencia").PerformClick(), t =>
                    {
                        Ui.Find<ComboBox>(t, "IdContaDeDestino").SelectedValue = 3;
                        Ui.Digita(Ui.Find<TextBox>(t, "Descricao"), "APLICAÇÃO");
                        clica(t, "btSalvar");
                    });
                });
                Assert.Single(dialogos);
                var saida = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == 1 && m.Id != 1).Single();
                // Only the origin side is conciliated with the bank document; the entry on account
                // 3 stays "N".
                Assert.Equal(("SAIDA", 250m, "C", "000123"), (saida.Natureza, saida.Valor, saida.Situacao, saida.NumeroDoDocumentoBancario));
                Assert.Equal("N", ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == 3).Single().Situacao);
            });
        }

        [Fact]
        public void ConciliacaoIncluiMovimentacaoComAContrapartidaEscolhidaQueAClassificadaLista()
        {
            Ui.Run(() =>
            {
                var dia = System.DateTime.Today.AddDays(-2);
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var dialogos = new System.Collections.Generic.List<string>();
                abreConciliacao(view, dia, f =>
                {
                    campo<DataGridView>(f, "gridLancamentosBancarios").CurrentCell = campo<DataGridView>(f, "gridLancamentosBancarios").Rows[0].Cells[1];
                    dialogos = Ui.Answering(() => campo<ToolStripMenuItem>(f, "miIncluirMovimentacao").PerformClick(), m =>
                    {
                        Ui.Digita(Ui.Find<TextBox>(m, "NomeFavorecido"), "Posto Central");
                        Ui.Digita(Ui.Find<TextBox>(m, "Descricao"), "COMBUSTÍVEL");
                        // the counterpart line "<INFORME A CONTA>" is given its account with a double click
                        var partidas = Ui.Find<DataGridView>(m, "gridPartidas");
                        // Row 1 of the partidas grid must still be the "<INFORME A CONTA>"
                        // placeholder before the double click at column 0, row 1 assigns it an
                        // account.
                        Assert.Equal("<INFORME A CONTA>", partidas.Rows[1].Cells[0].Value);
                        Assert.Single(Ui.Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(partidas, new object[] { new DataGridViewCellEventArgs(0, 1) }), c => { var s = (IxsaVan.selecao.Views.SelecaoView)c; s.Localiza("Juros pagos"); s.Marca(0); s.Confirma(); }));
                        clica(m, "btSalvar");
                    });
                });
                Assert.Single(dialogos);
                // The period is the statement day alone, and the one classified payment must be
                // the 250 with its chosen classification.
                var modelo = classificada(dia, dia);
                modelo.AplicaFiltro();
                Assert.Equal(("4.2.01.001", 250m), (modelo.Pagamentos[0].ClassificacaoContabil, modelo.Pagamentos[0].ValorSaida.Value));
            });
        }

        [Fact]
        public void ConciliacaoDeSaldoSoSalvaComOSaldoCalculadoEVinculaOsConciliados()
        {
            Ui.Run(() =>
            {
                var ontem = System.DateTime.Today.AddDays(-1);
                // The ENTRADA of 500 is seeded already conciliated before the summary is fetched
                // over REST for account 1.
                var id = ErpServer.Salva(new MovimentacaoFinanceiraDTO { IdContaCorrente = 1, IdEmpresa = 1, Natureza = "ENTRADA", Data = ontem, DataVencimento = ontem, Valor = 500m, Situacao = "C" });
                var resumo = WebserviceClients.Rest.RestClient.Get<ResumoParaConciliacaoDeSaldoDTO>("FinanceiroAPI/ResumoParaConciliacaoDeSaldo", 1);
                var conciliacao = new ConciliacaoDeSaldoDTO { IdContaCorrente = 1, Data = System.DateTime.Today, Saldo = 400m };
                var modelo = new ConciliacaoDeSaldoViewModel(new GRBase.ViewServices(), resumo, conciliacao);
                // A proposed balance of 400 differs from 500 and is refused with errors; after
                // Saldo becomes 500, Salva succeeds.
                Assert.False(modelo.Salva());
                Assert.True(modelo.HasErrors);
                modelo.Saldo = 500m;
                Assert.True(modelo.Salva());
                var salva = ErpServer.Lista<ConciliacaoDeSaldoDTO>().Single();
                // Saving must link the conciliated movement to the new ConciliacaoDeSaldo through
                // IdConciliacao.
                Assert.Equal(salva.Id, ErpServer.Consulta<MovimentacaoFinanceiraDTO>(id).IdConciliacao);
            });
        }

        [Fact]
        public void VinculaLancamentoAConciliacaoEscolhida()
        {
            Ui.Run(() =>
            {
                // The conciliation is dated five days back with balance 0. Row 1 addresses the
                // seeded TARIFA line below the balance line, and OK accepts the chooser's
                // preselection.
                var idConciliacao = ErpServer.Salva(new ConciliacaoDeSaldoDTO { IdContaCorrente = 1, Data = System.DateTime.Today.AddDays(-5), Saldo = 0m });
                var id = ErpServer.Salva(new MovimentacaoFinanceiraDTO { IdContaCorrente = 1, IdEmpresa = 1, Natureza = "SAIDA", Data = System.DateTime.Today, DataVencimento = System.DateTime.Today, Valor = 80m, Descricao = "TARIFA" });
                var main = new MainWindow();
                main.Show();
                var modelo = vm(abreMovimentacoes(main));
                var dialogos = Ui.Answering(() => modelo.VinculaConciliacao(new System.Collections.Generic.List<int> { 1 }), f => clica(f, "btOK"));
                Assert.Single(dialogos);
                var movimentacao = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(id);
                // Linking must set both the conciliation id and the "C" situation on the movement.
                Assert.Equal((idConciliacao, "C"), (movimentacao.IdConciliacao.Value, movimentacao.Situacao));
            });
        }

        /// <summary>
        /// Reads a receivable straight from ErpServer by id.
        /// </summary>
        private static Domain.entity.ContaAReceber Financeiro2Titulo(int id) => ErpServer.Consulta<Domain.entity.ContaAReceber>(id);

        /// <summary>
        /// Only sets the period as dd/MM/yyyy strings; callers must call AplicaFiltro before
        /// reading Pagamentos.
        /// </summary>
        private static MovimentacaoFinanceiraClassificadaViewModel classificada(System.DateTime inicio, System.DateTime fim)
        {
            var modelo = new MovimentacaoFinanceiraClassificadaViewModel(new IxsaVan.ViewServices());
            modelo.DataInicial = inicio.ToString("dd/MM/yyyy");
            modelo.DataFinal = fim.ToString("dd/MM/yyyy");
            return modelo;
        }

        [Fact]
        public void MovimentacaoClassificadaListaPorContaContabilComTotais()
        {
            Ui.Run(() =>
            {
                var dia = new System.DateTime(2026, 11, 20);
                // One outflow of 300 with three partidas: a credit of 300 and debits of 200, with
                // cost center 1, and 100.
                ErpServer.Salva(new MovimentacaoFinanceiraDTO
                {
                    IdContaCorrente = 1, IdEmpresa = 1, Natureza = "SAIDA", Data = dia, DataVencimento = dia, Valor = 300m, Descricao = "MATERIAL", NomeFavorecido = "Papelaria",
                    LancamentoContabil = new LancamentoContabilDTO { Partidas = new System.ComponentModel.BindingList<LancamentoContabilDTO.Partida>
                    {
                        new LancamentoContabilDTO.Partida { IdContaContabil = 4, ValorCredito = 300m },
                        new LancamentoContabilDTO.Partida { IdContaContabil = 12, ValorDebito = 200m, IdCentroDeCusto = 1 },
                        new LancamentoContabilDTO.Partida { IdContaContabil = 13, ValorDebito = 100m }
                    } }
                });
                var modelo = classificada(dia, dia);
                modelo.AplicaFiltro();
                var linhas = modelo.Pagamentos.ToList();
                // The three partidas yield two detail lines and then a summary line with a null
                // classification. The summary's ValorSaida is 300, which is 200 + 100.
                Assert.Equal(new[] { "4.1.01.001", "4.2.01.001", null }, linhas.Select(l => l.ClassificacaoContabil));
                Assert.Equal("Administração", linhas[0].NomeDoCentroDeCusto);
                Assert.Equal("BB Movimento", linhas[1].NomeDaContaCorrente);
                Assert.IsType<MovimentacaoFinanceiraClassificadaViewModel.SumarioVM>(linhas[2]);
                Assert.Equal(300m, linhas[2].ValorSaida);
                // Once the filter is applied, the filter buttons are hidden.
                Assert.Equal("Collapsed", modelo.VisibilidadeBotoesDoFiltro);
            });
        }

        [Fact]
        public void MovimentacaoClassificadaRecusaPeriodoInvertidoECancelaVoltaAoFiltroAplicado()
        {
            Ui.Run(() =>
            {
                // 1 to 30 November is applied first, and that becomes the period CancelaFiltro
                // restores.
                var modelo = classificada(new System.DateTime(2026, 11, 1), new System.DateTime(2026, 11, 30));
                modelo.AplicaFiltro();
                modelo.DataInicial = "05/11/2026";
                // A start date after the end date raises errors and shows the filter buttons.
                // Applying while errors exist leaves the buttons visible, so the bad period is not
                // taken.
                modelo.DataFinal = "01/10/2026";
                Assert.True(modelo.HasErrors);
                Assert.Equal("Visible", modelo.VisibilidadeBotoesDoFiltro);
                modelo.AplicaFiltro();
                Assert.Equal("Visible", modelo.VisibilidadeBotoesDoFiltro);
                // The date boxes show the restored dates only when told that they changed.
                var avisadas = new System.Collections.Generic.List<string>();
                // The handler is attached only now, so only notifications raised by CancelaFiltro
                // are recorded; Superset allows other names besides the two dates.
                modelo.PropertyChanged += (s, e) => avisadas.Add(e.PropertyName);
                modelo.CancelaFiltro();
                Assert.Equal(("01/11/2026", "30/11/2026"), (modelo.DataInicial, modelo.DataFinal));
                Assert.Superset(new System.Collections.Generic.HashSet<string> { "DataInicial", "DataFinal" }, new System.Collections.Generic.HashSet<string>(avisadas));
                Assert.False(modelo.HasErrors);
                Assert.Equal("Collapsed", modelo.VisibilidadeBotoesDoFiltro);
            });
        }
    }
}
