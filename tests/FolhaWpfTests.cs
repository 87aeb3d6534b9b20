/*
 * Drives the payroll view models the way their screens do, then checks both the rows the list view
 * models show and the records read back through RestClient or ErpServer. Each screen's edit
 * delegate (EditaEvento, EditaReceita, EditaTributo, EditaRateio) is set to build the dialog's
 * view model, change its fields and return the result of its Salva, so the list view model
 * refreshes only when that returns true. Message boxes raised during a call are answered through
 * Ui.Answering with a chosen DialogResult, and the test asserts on the list it returns. Counts,
 * codes, account descriptions and company names in the assertions come from records that exist
 * before each test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using WebserviceClients;
using WebserviceClients.Rest;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>
    /// The part's WPF screens (events, eSocial revenue codes, attached documents) do not run under
    /// Mono: their view models are driven as the screens drive them, with the dialogs' own view
    /// models standing where the screens open the dialogs.
    /// </summary>
    public class FolhaWpfTests
    {
        [Fact]
        public void MenuListsTheWpfEntryScreensOfTheFolha()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                // Cast throws if any top-level item is not a ToolStripMenuItem, and Single fails
                // unless exactly one menu carries this text.
                var folha = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Folha de pagamento");
                var textos = folha.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Contains("Eventos de folha de pagamento", textos);
                Assert.Contains("Receitas do eSocial", textos);
                Assert.Contains("Tributos sobre folha", textos);
            });
        }

        /// <summary>
        /// EditaEvento is set before Atualiza so the returned view model is already loaded and
        /// every include or edit goes through the given delegate. The delegate returns true only
        /// when the dialog saved, which is what lets the list add or refresh a row.
        /// </summary>
        private static EventosDeFolhaDePagamentoViewModel Eventos(Func<EventoDeFolhaDePagamentoDTO, bool> edita)
        {
            var vm = new EventosDeFolhaDePagamentoViewModel { EditaEvento = edita };
            vm.Atualiza();
            return vm;
        }

        [Fact]
        public void EventIsIncludedAndEditedThroughItsEditorAndReachesThePayrollCache()
        {
            Ui.Run(() =>
            {
                // Cleared first so that a list cached by an earlier test does not carry into the
                // count taken below.
                CacheLocal.EventosDeFolha = null;
                // The dialog's view model fills and saves the event, as EventoDeFolhaDePagamentoView does.
                var vm = Eventos(e =>
                {
                    // The code is given with surrounding spaces on purpose: the row is later found
                    // as "003", so the stored code is trimmed.
                    var editor = new EventoDeFolhaDePagamentoViewModel(new GRBase.ViewServices(), e)
                    {
                        Codigo = " 003 ", Nome = "Adicional noturno", IdContaDebitoSalarioMensal = 12, IdContaCreditoTributo = 16
                    };
                    // Returning Salva's result is what tells IncluiEvento whether to add a row.
                    return editor.Salva();
                });
                // Account ids are shown as a formatted description, so this checks that the debit
                // account of the existing event 001 was resolved when the list loaded.
                Assert.Equal("4.1.01.001 - Despesas administrativas (401)", vm.EventosVM.Single(e => e.Codigo == "001").DescricaoContaDebitoSalarioMensal);
                var antes = CacheLocal.EventosDeFolha.Eventos.Count;

                vm.IncluiEvento();
                var novo = vm.EventosVM.Single(e => e.Codigo == "003");
                // Type and situation were never set in the editor, so these are the defaults a new
                // event gets.
                Assert.Equal("Provento", novo.Tipo);
                Assert.Equal("Ativo", novo.Situacao);
                // The credit account id 16 set in the editor comes back as its description, so the
                // new row was resolved the same way as the loaded ones.
                Assert.Equal("2.1.03.003 - FGTS a recolher (222)", novo.DescricaoContaCreditoTributo);
                // A positive id means the row carries the id assigned when the event was stored.
                Assert.True(novo.Id > 0);
                // The list was dropped from the local cache, so the import and the sheets see the new event.
                Assert.Equal(antes + 1, CacheLocal.EventosDeFolha.Eventos.Count);

                // Editing reloads the stored event, and the row follows the saved change.
                vm.EditaEvento = e => new EventoDeFolhaDePagamentoViewModel(new GRBase.ViewServices(), e) { Nome = "Adicional noturno 20%", IsAtivo = false }.Salva();
                // AlteraEvento acts on the selection, so the new row is selected before the call.
                vm.EventosSelecionados = new List<EventosDeFolhaDePagamentoViewModel.EventoVM> { novo };
                vm.AlteraEvento();
                Assert.Equal("Adicional noturno 20%", novo.Nome);
                Assert.Equal("Inativo", novo.Situacao);
                // Reads the event back by id to check that the situation change was stored and not
                // only shown.
                Assert.False(RestClient.Get<EventoDeFolhaDePagamentoDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Consulta", novo.Id).IsAtivo);
            });
        }

        [Fact]
        public void EventWithACodeInUseIsNotSavedAndCancelledEditorAddsNothing()
        {
            Ui.Run(() =>
            {
                // Starts as true so the assertion below proves the delegate ran and its Salva
                // returned false.
                var salvou = true;
                // Code 101 already belongs to an event, so Salva refuses and shows a message
                // instead of saving.
                var vm = Eventos(e => salvou = new EventoDeFolhaDePagamentoViewModel(new GRBase.ViewServices(), e) { Codigo = "101", Nome = "Outro INSS" }.Salva());
                var linhas = vm.EventosVM.Count;
                // The message box is closed with OK; the returned list holds the single message
                // that was shown.
                var mensagens = Ui.Answering(vm.IncluiEvento, Ui.Close(DialogResult.OK));
                Assert.False(salvou);
                Assert.Contains("Código já utilizado", mensagens.Single());
                Assert.Equal(linhas, vm.EventosVM.Count);
                // Six is the number of events before the test, so nothing reached the server.
                Assert.Equal(6, ErpServer.Lista<EventoDeFolhaDePagamentoDTO>("EventoDeFolhaDePagamento").Count);
            });
        }

        [Fact]
        public void NetPayEventsAreNotDeletedAndOthersAreAfterConfirmation()
        {
            Ui.Run(() =>
            {
                // No editor is opened here, so the delegate just reports that nothing was saved.
                var vm = Eventos(e => false);
                // Event 900 is the net-pay event. With both selected, the whole deletion is
                // refused and 001 stays as well, as the unchanged count of six shows.
                vm.EventosSelecionados = vm.EventosVM.Where(e => e.Codigo == "001" || e.Codigo == "900").ToList();
                var mensagens = Ui.Answering(vm.ExcluiEventos, Ui.Close(DialogResult.OK));
                Assert.Contains("Líquido a Pagar", mensagens.Single());
                Assert.Equal(6, vm.EventosVM.Count);

                vm.EventosSelecionados = vm.EventosVM.Where(e => e.Codigo == "001").ToList();
                // Answering Yes confirms the deletion, which for 001 alone is allowed.
                Ui.Answering(vm.ExcluiEventos, Ui.Close(DialogResult.Yes));
                Assert.DoesNotContain(vm.EventosVM, e => e.Codigo == "001");
                // Event 001 has id 1, so a null lookup proves it was deleted on the server.
                Assert.Null(ErpServer.Consulta<EventoDeFolhaDePagamentoDTO>(1, "EventoDeFolhaDePagamento"));
            });
        }

        /// <summary>
        /// Same pattern as Eventos: the edit delegate is set before Atualiza so includes and edits
        /// go through it.
        /// </summary>
        private static ReceitasESocialViewModel Receitas(Func<ReceitaESocialDTO, bool> edita)
        {
            var vm = new ReceitasESocialViewModel { EditaReceita = edita };
            vm.Atualiza();
            return vm;
        }

        [Fact]
        public void ESocialRevenueCodeIsIncludedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                var vm = Receitas(r => new ReceitaESocialViewModel(r) { Codigo = "1200", Descricao = "Contribuicao ao SAT", IdContaDebito = 17 }.Salva());
                // The existing code 1082 shows its debit account's description, resolved when the
                // list loaded.
                Assert.Equal("4.1.01.001 - Despesas administrativas (401)", vm.ReceitasVM.Single(r => r.Codigo == "1082").DescricaoContaDebito);
                vm.IncluiReceita();
                var linha = vm.ReceitasVM.Single(r => r.Codigo == "1200");
                // Debit account 17 set in the dialog is shown by its description on the new row.
                Assert.Equal("4.1.01.002 - Encargos sociais (402)", linha.DescricaoContaDebito);

                // A fresh list hangs each code's account on it again (Denormaliza).
                var lida = Receitas(r => false).ReceitasVM.Single(r => r.Codigo == "1200");
                // A second view model loaded from the server shows the same description as the row
                // built after saving.
                Assert.Equal(linha.DescricaoContaDebito, lida.DescricaoContaDebito);

                // Setting the debit account to null must clear the shown description, not keep the
                // old one.
                vm.EditaReceita = r => new ReceitaESocialViewModel(r) { Descricao = "Contribuicao ao RAT", IdContaDebito = null }.Salva();
                // AlteraReceita acts on the selection, and the same selection is then used by
                // ExcluiReceitas.
                vm.ReceitasSelecionadas = new List<ReceitasESocialViewModel.ReceitaVM> { linha };
                vm.AlteraReceita();
                Assert.Equal("Contribuicao ao RAT", linha.Descricao);
                Assert.Null(linha.DescricaoContaDebito);

                Ui.Answering(vm.ExcluiReceitas, Ui.Close(DialogResult.Yes));
                Assert.DoesNotContain(vm.ReceitasVM, r => r.Codigo == "1200");
                // Three codes remain after deleting the one just added, so the include was the
                // only lasting change.
                Assert.Equal(3, Receitas(r => false).ReceitasVM.Count);
            });
        }

        [Fact]
        public void ESocialRevenueCodeNeedsAsciiCodeAndDescriptionAndAFreeCode()
        {
            Ui.Run(() =>
            {
                // Validation runs on Salva: an empty DTO fails and puts one error on each required
                // field.
                var vazia = new ReceitaESocialViewModel(new ReceitaESocialDTO());
                Assert.False(vazia.Salva());
                Assert.Equal("O código é obrigatório", vazia.GetErrors("Codigo").Cast<string>().Single());
                Assert.Equal("A descrição é obrigatória", vazia.GetErrors("Descricao").Cast<string>().Single());

                // "Contribuição" has a non-ASCII letter, which the description rule rejects even
                // though both fields are filled.
                var acentuada = new ReceitaESocialViewModel(new ReceitaESocialDTO()) { Codigo = "1099", Descricao = "Contribuição" };
                Assert.False(acentuada.Salva());
                Assert.Equal("A descrição contém caracteres não permitidos", acentuada.GetErrors("Descricao").Cast<string>().Single());

                // The duplicate-code error is present before Salva is called, so the code is
                // checked when the property is set.
                var repetida = new ReceitaESocialViewModel(new ReceitaESocialDTO()) { Codigo = "1082", Descricao = "Outra" };
                Assert.Equal("Código já utilizado", repetida.GetErrors("Codigo").Cast<string>().Single());
                Assert.False(repetida.Salva());

                // The code's own record keeps its code when saved again.
                var propria = RestClient.Get<ReceitaESocialDTO>("FinanceiroAPI/ReceitasESocial/Consulta", 1);
                Assert.True(new ReceitaESocialViewModel(propria) { Descricao = "Contribuicao patronal" }.Salva());
                // Still three records: saving the code's own record updated it instead of adding
                // one or failing as a duplicate.
                Assert.Equal(3, ErpServer.Lista<ReceitaESocialDTO>("ReceitaESocial").Count);
            });
        }

        [Fact]
        public void ESocialSelectionMovesCodesInCodeOrderAndNeedsOne()
        {
            Ui.Run(() =>
            {
                // Ids follow list order: 3000 gets 1, 1082 gets 2 and 2000 gets 3, which the id
                // assertion below depends on.
                var receitas = new ReceitasESocialDTO
                {
                    Receitas = new[] { "3000", "1082", "2000" }.Select((c, i) => new ReceitasESocialDTO.Receita { Id = i + 1, Codigo = c }).ToList()
                };
                var vm = new SelecaoDeReceitasESocialViewModel(receitas);
                // With nothing selected AplicaSelecao returns false and shows a message, answered
                // with OK.
                var mensagens = Ui.Answering(() => Assert.False(vm.AplicaSelecao()), Ui.Close(DialogResult.OK));
                Assert.Contains("Nenhum item selecionado!", mensagens.Single());

                vm.IncluiItensNaSelecao(vm.ItensParaSelecao.Where(r => r.Codigo != "1082").ToList());
                // Selected items are kept in code order, not in the order they were moved: 2000
                // before 3000.
                Assert.Equal(new[] { "2000", "3000" }, vm.ItensSelecionados.Select(r => r.Codigo));
                // IdsSelecionados follows the same order, so 2000 (id 3) comes before 3000 (id 1).
                Assert.Equal(new[] { 3, 1 }, vm.IdsSelecionados);
                vm.RemoveItensDaSelecao(vm.ItensSelecionados.Where(r => r.Codigo == "3000").ToList());
                // A removed item goes back among the offered ones in code order, so 3000 lands
                // after 1082.
                Assert.Equal(new[] { "1082", "3000" }, vm.ItensParaSelecao.Select(r => r.Codigo));
                Assert.True(vm.AplicaSelecao());
            });
        }

        [Fact]
        public void AttachedDocumentIsListedDownloadedAndDeleted()
        {
            Ui.Run(() =>
            {
                // A Guid in "N" format keeps the file name unique in the shared temp folder.
                var origem = Path.Combine(Path.GetTempPath(), "holerite-" + Guid.NewGuid().ToString("N") + ".txt");
                File.WriteAllText(origem, "holerite");
                // Attaches the file to origin "Tributo sobre folha" with id 7; the view model
                // below is pointed at the same origin and id.
                new IxsaVan.servicos.ImportadorDeDocumentosCompartilhados(null).Anexa(origem, "Tributo sobre folha", 7);
                var vm = new ConsultaDeDocumentosAnexadosViewModel { Origem = "Tributo sobre folha", IdOrigem = 7 };
                // The attached list is loaded by the test, as the screen would, before Anexos is
                // read.
                vm.DocumentosAnexados = RestClient.Get<DocumentosVinculadosDTO>("AdministracaoAPI/DocumentosVinculados", vm.Origem, vm.IdOrigem);
                var anexo = vm.Anexos.Single();
                // The description begins with the original file name.
                Assert.StartsWith(Path.GetFileName(origem), anexo.Descricao);

                var destino = Path.Combine(Path.GetTempPath(), "baixado-" + Guid.NewGuid().ToString("N") + ".txt");
                // The download ends with a message box that is closed with OK; the file written
                // must hold the original text.
                Ui.Answering(() => vm.DownloadAnexo(anexo, destino), Ui.Close(DialogResult.OK));
                Assert.Equal("holerite", File.ReadAllText(destino));

                // Deleting asks for confirmation, answered Yes; the row is removed and the server
                // no longer lists it for origin 7.
                Ui.Answering(() => vm.ExcluiAnexo(anexo), Ui.Close(DialogResult.Yes));
                Assert.Empty(vm.Anexos);
                Assert.Empty(RestClient.Get<DocumentosVinculadosDTO>("AdministracaoAPI/DocumentosVinculados", vm.Origem, 7).Itens);
            });
        }

        /// <summary>
        /// Stands where TributoSobreFolhaView (WPF) opens SelecaoDeReceitasESocialView: the
        /// selection's own view model takes the given codes and is confirmed.
        /// </summary>
        internal class EscolheReceitas : ITributoSobreFolhaView
        {
            /// <summary>
            /// Codes to pick from whatever the selection offers; codes not offered are ignored.
            /// </summary>
            private readonly string[] codigos;
            public EscolheReceitas(params string[] codigos) { this.codigos = codigos; }
            /// <summary>
            /// Records every code offered, so a test can check which codes reached the selection.
            /// </summary>
            public List<string> Oferecidas { get; } = new List<string>();

            public List<ReceitasESocialDTO.Receita> SelecionaReceitasESocial(ReceitasESocialDTO receitas)
            {
                var selecao = new SelecaoDeReceitasESocialViewModel(receitas);
                Oferecidas.AddRange(selecao.ItensParaSelecao.Select(r => r.Codigo));
                selecao.IncluiItensNaSelecao(selecao.ItensParaSelecao.Where(r => codigos.Contains(r.Codigo)).ToList());
                // Returns null when nothing was picked, as when no codes are given, since
                // AplicaSelecao then fails.
                return selecao.AplicaSelecao() ? selecao.ItensSelecionados.ToList() : null;
            }
        }

        /// <summary>Splits the item between the given cost centres through the split dialog's view model.</summary>
        private static Func<TributoSobreFolhaDTO, TributoSobreFolhaDTO.Item, bool> Rateia(params decimal[] valores) => (tributo, item) =>
        {
            // The split dialog's own centre picker is replaced: it receives the ids already used
            // and returns the first unused centres, one per value.
            var rateio = new RateioDeItemDeTributoSobreFolhaViewModel(item)
            {
                SelecionaCentrosDeCustos = usados => ErpServer.Lista<CentroDeCustoDTO>().Where(c => !usados.Contains(c.Id)).Take(valores.Length).ToList()
            };
            // Adds the picked centres as rows ahead of the TOTAL row, so the loop can fill them by
            // index. It needs at least as many unused centres as values.
            rateio.AdicionaCentrosDeCustos();
            for (var i = 0; i < valores.Length; i++)
                rateio.Rateios[i].Valor = valores[i];
            // The result tells the tax editor whether the split was accepted.
            return rateio.Salva();
        };

        [Fact]
        public void PayrollTaxIsIncludedWithItsCodesAndSplitAndShownUnderItsCompanyAndYear()
        {
            Ui.Run(() =>
            {
                // 1082 and 1138 are the codes the selection will pick from those offered.
                var escolha = new EscolheReceitas("1082", "1138");
                var vm = new TributosSobreFolhaViewModel
                {
                    EditaTributo = t =>
                    {
                        // Company 2 decides the node the new tax appears under after saving.
                        var editor = new TributoSobreFolhaViewModel(escolha, t) { IdEmpresa = 2, EditaRateio = Rateia(200m, 100m) };
                        // Opens the code selection through the ITributoSobreFolhaView (here
                        // EscolheReceitas) and adds one item per chosen code.
                        editor.AdicionaItens();
                        editor.Itens[0].Valor = 300m;
                        editor.Itens[1].Valor = 100m;
                        // Splits only the first item, 200 and 100 over two centres, which the
                        // stored record is checked for below.
                        editor.RateiaItem(editor.Itens[0]);
                        // The last row is the total: values 300 + 100 = 400, while only the 300 of
                        // 1082 is split.
                        Assert.Equal(400m, editor.Itens.Last().Valor);
                        Assert.Equal(300m, editor.Itens.Last().ValorRateado);
                        return editor.Salva();
                    }
                };
                // Before the include, only the root node "Matriz Agro" is at the top level.
                Assert.Equal(new[] { "Matriz Agro" }, vm.Nodes.Select(n => n.Texto));
                // Only the codes that have their debit account set are offered.
                Assert.Empty(Ui.Answering(vm.IncluiTributo));
                Assert.Equal(new[] { "1082", "1138" }, escolha.Oferecidas);

                var ano = DateTime.Today.Year.ToString("0000");
                // The list title joins the company name and the four-digit year of the new tax, so
                // the selection moved to that company's node.
                Assert.Equal("Filial Serviços - " + ano, vm.TituloDaListaDeTributos);
                Assert.True(vm.NodeSelecionado.Parent.IsExpanded);
                Assert.Equal(vm.Tributos.Single(), vm.TributoSelecionado);
                // Competence month and year default to today's, formatted as two-digit month and
                // year.
                Assert.Equal(string.Format("{0:00}/{1}", DateTime.Today.Month, ano), vm.MesEAnoDeCompetencia);
                Assert.Equal(new[] { "1082", "1138", "TOTAL" }, vm.ItensDeTributo.Select(i => i.Codigo));
                Assert.Equal((400m, 300m), (vm.ItensDeTributo.Last().Valor, vm.ItensDeTributo.Last().ValorRateado));

                // vm.Id holds the id of the selected tax; the stored record is read back to check
                // its splits.
                var salvo = ErpServer.Consulta<TributoSobreFolhaDTO>(vm.Id.Value);
                // Each split row stores the centre's id, name and value, in the order the dialog
                // added them.
                Assert.Equal(new[] { (1, "Administração", 200m), (2, "Lavoura", 100m) },
                    salvo.Itens[0].Rateios.Select(r => (r.IdCentroDeCustos, r.NomeDoCentroDeCustos, r.Valor)));
                // The second item was never split, so it has no split rows.
                Assert.Empty(salvo.Itens[1].Rateios);
            });
        }

        [Fact]
        public void PayrollTaxIsEditedAndDeletedFromTheList()
        {
            Ui.Run(() =>
            {
                var vm = new TributosSobreFolhaViewModel
                {
                    EditaTributo = t => new TributoSobreFolhaViewModel(new EscolheReceitas(), t) { DataDeVencimento = "15/12/2026" }.Salva()
                };
                // Selecting the root's only child node loads the taxes of that company.
                vm.NodeSelecionado = vm.Nodes[0].Nodes.Single();
                vm.TributosSelecionados = vm.Tributos.ToList();
                var linha = vm.TributoSelecionado;
                // No message box is expected while altering, and the row takes the saved due date.
                Assert.Empty(Ui.Answering(vm.AlteraTributo));
                // "15/12/2026" is read as day/month/year.
                Assert.Equal(new DateTime(2026, 12, 15), linha.DataDeVencimento);
                // Tax 1 is the single existing tax, so the date was stored and not only shown.
                Assert.Equal(new DateTime(2026, 12, 15), ErpServer.Consulta<TributoSobreFolhaDTO>(1).DataDeVencimento);

                // Confirming with Yes deletes every selected tax.
                Ui.Answering(vm.ExcluiTributos, Ui.Close(DialogResult.Yes));
                Assert.Empty(vm.Tributos);
                // With no taxes left, the list is hidden.
                Assert.Equal("Collapsed", vm.VisibilidadeListaDeTributos);
                Assert.Empty(ErpServer.Lista<TributoSobreFolhaDTO>());
            });
        }

        [Fact]
        public void HistoryOfAPayrollTaxWithoutPayableOrProvisionIsShown()
        {
            Ui.Run(() =>
            {
                string titulo = null;
                // The delegate records the window title it is given and reports success.
                var vm = new TributosSobreFolhaViewModel { ConsultaLog = (log, t) => { titulo = t; return true; } };
                vm.NodeSelecionado = vm.Nodes[0].Nodes.Single();
                vm.TributosSelecionados = vm.Tributos.ToList();
                vm.ConsultaHistoricoDoTributo();
                // The title uses the tax id, here 1.
                Assert.Equal("Histórico do Tributo 1", titulo);
            });
        }

        [Fact]
        public void PayrollTaxIsNotSavedWithoutValueWithASplitThatDiffersOrDueBeforeItsCompetence()
        {
            Ui.Run(() =>
            {
                // Competence 11/2026 with a due date in December, so only the value and split make
                // the first saves fail.
                var tributo = new TributoSobreFolhaDTO { IdEmpresa = 1, DataDeLancamento = new DateTime(2026, 11, 30), MesDeCompetencia = 11, AnoDeCompetencia = 2026, DataDeVencimento = new DateTime(2026, 12, 20) };
                var editor = new TributoSobreFolhaViewModel(new EscolheReceitas("1082"), tributo) { EditaRateio = Rateia(300m) };
                // With no items the value is invalid; Salva shows one message, answered with OK,
                // and puts the detail on the Valor field.
                var mensagens = Ui.Answering(() => Assert.False(editor.Salva()), Ui.Close(DialogResult.OK));
                Assert.Contains("O formulário contém erros!", mensagens.Single());
                Assert.Equal("Valor inválido", editor.GetErrors("Valor").Cast<string>().Single());

                editor.AdicionaItens();
                editor.Itens[0].Valor = 300m;
                // The editor's value follows the sum of its items, here the single 300.
                Assert.Equal(300m, editor.Valor);
                editor.RateiaItem(editor.Itens[0]);
                // The value changed after the split: the split no longer adds up.
                editor.Itens[0].Valor = 350m;
                // Split 300 against a value of 350: the mismatch is reported on ValorRateado.
                Ui.Answering(() => Assert.False(editor.Salva()), Ui.Close(DialogResult.OK));
                Assert.Equal("Valor rateado difere do valor da receita", editor.GetErrors("ValorRateado").Cast<string>().Single());

                editor.Itens[0].Valor = 300m;
                // Due date 31/10/2026 falls before competence 11/2026.
                editor.DataDeVencimento = "31/10/2026";
                Ui.Answering(() => Assert.False(editor.Salva()), Ui.Close(DialogResult.OK));
                Assert.Equal("Vencimento anterior à competência", editor.GetErrors("DataDeVencimento").Cast<string>().Single());

                editor.DataDeVencimento = "20/12/2026";
                Assert.True(editor.Salva());
                // Two taxes stored: the one that existed before and this one.
                Assert.Equal(2, ErpServer.Lista<TributoSobreFolhaDTO>().Count);
            });
        }

        [Fact]
        public void SplitOfAnItemMustAddUpToItsValueInPositiveParts()
        {
            Ui.Run(() =>
            {
                var item = new TributoSobreFolhaDTO.Item { Codigo = "1082", Valor = 300m };
                // A picker that returns null leaves no split rows, so Salva reports that no split
                // was given.
                var rateio = new RateioDeItemDeTributoSobreFolhaViewModel(item) { SelecionaCentrosDeCustos = usados => null };
                var mensagens = Ui.Answering(() => Assert.False(rateio.Salva()), Ui.Close(DialogResult.OK));
                Assert.Contains("Nenhum rateio informado!", mensagens.Single());

                rateio.SelecionaCentrosDeCustos = usados => ErpServer.Lista<CentroDeCustoDTO>().Where(c => !usados.Contains(c.Id)).ToList();
                // This time every unused centre is added, each ahead of the TOTAL row.
                rateio.AdicionaCentrosDeCustos();
                rateio.Rateios[0].Valor = 300m;
                Assert.Equal("TOTAL", rateio.Rateios.Last().NomeDoCentroDeCustos);
                // The TOTAL row sums the parts, here only the 300 given to the first centre.
                Assert.Equal(300m, rateio.Rateios.Last().Valor);
                // The other centre rows keep no value, and Salva rejects the form even though the
                // total matches.
                mensagens = Ui.Answering(() => Assert.False(rateio.Salva()), Ui.Close(DialogResult.OK));
                Assert.Contains("O formulário contém erros!", mensagens.Single());

                rateio.Rateios[0].Valor = 200m;
                rateio.Rateios[1].Valor = 99.99m;
                mensagens = Ui.Answering(() => Assert.False(rateio.Salva()), Ui.Close(DialogResult.OK));
                // 200 + 99.99 = 299.99, one cent short of the item's 300.
                Assert.Contains("A soma dos rateios difere do valor da receita!", mensagens.Single());

                // Removing the second centre leaves the first to carry the whole 300.
                rateio.ExcluiCentroDeCusto(rateio.Rateios[1]);
                rateio.Rateios[0].Valor = 300m;
                Assert.True(rateio.Salva());
                // Salva writes the accepted rows into the item; exactly one is expected here.
                Assert.Single(item.Rateios);
            });
        }

        [Fact]
        public void AutomaticSplitFollowsTheSalariesOrTheMonthBefore()
        {
            Ui.Run(() =>
            {
                // December repeats November's split of 1082 (the seed's 600 all on Administração).
                var tributo = new TributoSobreFolhaDTO { IdEmpresa = 1, DataDeLancamento = new DateTime(2026, 12, 10), MesDeCompetencia = 12, AnoDeCompetencia = 2026, DataDeVencimento = new DateTime(2026, 12, 20) };
                var editor = new TributoSobreFolhaViewModel(new EscolheReceitas("1082"), tributo);
                editor.AdicionaItens();
                // Copying November's split puts the December value, 70, entirely on the centre
                // November used.
                editor.Itens[0].Valor = 70m;
                editor.CopiaRateioDoMesAnterior();
                Assert.Equal(new[] { ("Administração", 70m) }, tributo.Itens[0].Rateios.Select(r => (r.NomeDoCentroDeCustos, r.Valor)));

                // A second sheet of November puts 1000 of salaries on Lavoura beside Administração's 3000.
                ErpServer.Salva(new FolhaDePagamentoDTO { IdEmpresa = 1, IdCentroDeCusto = 2, DataDeReferencia = new DateTime(2026, 11, 1), ValorTotalDosProventos = 1000m });
                tributo = new TributoSobreFolhaDTO { IdEmpresa = 1, DataDeLancamento = new DateTime(2026, 11, 30), MesDeCompetencia = 11, AnoDeCompetencia = 2026, DataDeVencimento = new DateTime(2026, 12, 20) };
                editor = new TributoSobreFolhaViewModel(new EscolheReceitas("1082", "1138"), tributo);
                editor.AdicionaItens();
                editor.Itens[0].Valor = 100.01m;
                editor.Itens[1].Valor = 50m;
                // Salaries of 3000 and 1000 split 100.01 into 75.0075 and 25.0025. The stored
                // parts, 75.01 and 25.00, are each rounded to cents and still add up to 100.01.
                editor.RateiaProporcionalAosSalarios();
                Assert.Equal(new[] { 75.01m, 25.00m }, tributo.Itens[0].Rateios.Select(r => r.Valor));
                Assert.Empty(tributo.Itens[1].Rateios); // 1138's account needs no cost centre
                // The automatic split must leave the tax in a state Salva accepts.
                Assert.True(editor.Salva());
            });
        }
    }
}
