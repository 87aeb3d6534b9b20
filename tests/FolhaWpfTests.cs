using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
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
                var folha = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Folha de pagamento");
                var textos = folha.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Contains("Eventos de folha de pagamento", textos);
                Assert.Contains("Receitas do eSocial", textos);
            });
        }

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
                CacheLocal.EventosDeFolha = null;
                // The dialog's view model fills and saves the event, as EventoDeFolhaDePagamentoView does.
                var vm = Eventos(e =>
                {
                    var editor = new EventoDeFolhaDePagamentoViewModel(new GRBase.ViewServices(), e)
                    {
                        Codigo = " 003 ", Nome = "Adicional noturno", IdContaDebitoSalarioMensal = 12, IdContaCreditoTributo = 16
                    };
                    return editor.Salva();
                });
                Assert.Equal("4.1.01.001 - Despesas administrativas (401)", vm.EventosVM.Single(e => e.Codigo == "001").DescricaoContaDebitoSalarioMensal);
                var antes = CacheLocal.EventosDeFolha.Eventos.Count;

                vm.IncluiEvento();
                var novo = vm.EventosVM.Single(e => e.Codigo == "003");
                Assert.Equal("Provento", novo.Tipo);
                Assert.Equal("Ativo", novo.Situacao);
                Assert.Equal("2.1.03.003 - FGTS a recolher (222)", novo.DescricaoContaCreditoTributo);
                Assert.True(novo.Id > 0);
                // The list was dropped from the local cache, so the import and the sheets see the new event.
                Assert.Equal(antes + 1, CacheLocal.EventosDeFolha.Eventos.Count);

                // Editing reloads the stored event, and the row follows the saved change.
                vm.EditaEvento = e => new EventoDeFolhaDePagamentoViewModel(new GRBase.ViewServices(), e) { Nome = "Adicional noturno 20%", IsAtivo = false }.Salva();
                vm.EventosSelecionados = new List<EventosDeFolhaDePagamentoViewModel.EventoVM> { novo };
                vm.AlteraEvento();
                Assert.Equal("Adicional noturno 20%", novo.Nome);
                Assert.Equal("Inativo", novo.Situacao);
                Assert.False(RestClient.Get<EventoDeFolhaDePagamentoDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Consulta", novo.Id).IsAtivo);
            });
        }

        [Fact]
        public void EventWithACodeInUseIsNotSavedAndCancelledEditorAddsNothing()
        {
            Ui.Run(() =>
            {
                var salvou = true;
                var vm = Eventos(e => salvou = new EventoDeFolhaDePagamentoViewModel(new GRBase.ViewServices(), e) { Codigo = "101", Nome = "Outro INSS" }.Salva());
                var linhas = vm.EventosVM.Count;
                var mensagens = Ui.Answering(vm.IncluiEvento, Ui.Close(DialogResult.OK));
                Assert.False(salvou);
                Assert.Contains("Código já utilizado", mensagens.Single());
                Assert.Equal(linhas, vm.EventosVM.Count);
                Assert.Equal(6, ErpServer.Lista<EventoDeFolhaDePagamentoDTO>("EventoDeFolhaDePagamento").Count);
            });
        }

        [Fact]
        public void NetPayEventsAreNotDeletedAndOthersAreAfterConfirmation()
        {
            Ui.Run(() =>
            {
                var vm = Eventos(e => false);
                vm.EventosSelecionados = vm.EventosVM.Where(e => e.Codigo == "001" || e.Codigo == "900").ToList();
                var mensagens = Ui.Answering(vm.ExcluiEventos, Ui.Close(DialogResult.OK));
                Assert.Contains("Líquido a Pagar", mensagens.Single());
                Assert.Equal(6, vm.EventosVM.Count);

                vm.EventosSelecionados = vm.EventosVM.Where(e => e.Codigo == "001").ToList();
                Ui.Answering(vm.ExcluiEventos, Ui.Close(DialogResult.Yes));
                Assert.DoesNotContain(vm.EventosVM, e => e.Codigo == "001");
                Assert.Null(ErpServer.Consulta<EventoDeFolhaDePagamentoDTO>(1, "EventoDeFolhaDePagamento"));
            });
        }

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
                var vm = Receitas(r => new ReceitaESocialViewModel(r) { Codigo = "1082", Descricao = "Contribuicao previdenciaria", IdContaDebito = 17 }.Salva());
                vm.IncluiReceita();
                var linha = vm.ReceitasVM.Single();
                Assert.Equal("4.1.01.002 - Encargos sociais (402)", linha.DescricaoContaDebito);

                // A fresh list hangs each code's account on it again (Denormaliza).
                var lida = Receitas(r => false).ReceitasVM.Single();
                Assert.Equal("1082", lida.Codigo);
                Assert.Equal(linha.DescricaoContaDebito, lida.DescricaoContaDebito);

                vm.EditaReceita = r => new ReceitaESocialViewModel(r) { Descricao = "Contribuicao patronal", IdContaDebito = null }.Salva();
                vm.ReceitasSelecionadas = new List<ReceitasESocialViewModel.ReceitaVM> { linha };
                vm.AlteraReceita();
                Assert.Equal("Contribuicao patronal", linha.Descricao);
                Assert.Null(linha.DescricaoContaDebito);

                Ui.Answering(vm.ExcluiReceitas, Ui.Close(DialogResult.Yes));
                Assert.Empty(vm.ReceitasVM);
                Assert.Empty(Receitas(r => false).ReceitasVM);
            });
        }

        [Fact]
        public void ESocialRevenueCodeNeedsAsciiCodeAndDescriptionAndAFreeCode()
        {
            Ui.Run(() =>
            {
                Assert.True(new ReceitaESocialViewModel(new ReceitaESocialDTO()) { Codigo = "1082", Descricao = "Contribuicao" }.Salva());

                var vazia = new ReceitaESocialViewModel(new ReceitaESocialDTO());
                Assert.False(vazia.Salva());
                Assert.Equal("O código é obrigatório", vazia.GetErrors("Codigo").Cast<string>().Single());
                Assert.Equal("A descrição é obrigatória", vazia.GetErrors("Descricao").Cast<string>().Single());

                var acentuada = new ReceitaESocialViewModel(new ReceitaESocialDTO()) { Codigo = "1099", Descricao = "Contribuição" };
                Assert.False(acentuada.Salva());
                Assert.Equal("A descrição contém caracteres não permitidos", acentuada.GetErrors("Descricao").Cast<string>().Single());

                var repetida = new ReceitaESocialViewModel(new ReceitaESocialDTO()) { Codigo = "1082", Descricao = "Outra" };
                Assert.Equal("Código já utilizado", repetida.GetErrors("Codigo").Cast<string>().Single());
                Assert.False(repetida.Salva());
                Assert.Single(ErpServer.Lista<ReceitaESocialDTO>("ReceitaESocial"));
            });
        }

        [Fact]
        public void ESocialSelectionMovesCodesInCodeOrderAndNeedsOne()
        {
            Ui.Run(() =>
            {
                var receitas = new ReceitasESocialDTO
                {
                    Receitas = new[] { "3000", "1082", "2000" }.Select((c, i) => new ReceitasESocialDTO.Receita { Id = i + 1, Codigo = c }).ToList()
                };
                var vm = new SelecaoDeReceitasESocialViewModel(receitas);
                var mensagens = Ui.Answering(() => Assert.False(vm.AplicaSelecao()), Ui.Close(DialogResult.OK));
                Assert.Contains("Nenhum item selecionado!", mensagens.Single());

                vm.IncluiItensNaSelecao(vm.ItensParaSelecao.Where(r => r.Codigo != "1082").ToList());
                Assert.Equal(new[] { "2000", "3000" }, vm.ItensSelecionados.Select(r => r.Codigo));
                Assert.Equal(new[] { 3, 1 }, vm.IdsSelecionados);
                vm.RemoveItensDaSelecao(vm.ItensSelecionados.Where(r => r.Codigo == "3000").ToList());
                Assert.Equal(new[] { "1082", "3000" }, vm.ItensParaSelecao.Select(r => r.Codigo));
                Assert.True(vm.AplicaSelecao());
            });
        }

        [Fact]
        public void AttachedDocumentIsListedDownloadedAndDeleted()
        {
            Ui.Run(() =>
            {
                var origem = Path.Combine(Path.GetTempPath(), "holerite-" + Guid.NewGuid().ToString("N") + ".txt");
                File.WriteAllText(origem, "holerite");
                new IxsaVan.servicos.ImportadorDeDocumentosCompartilhados(null).Anexa(origem, "Tributo sobre folha", 7);
                var vm = new ConsultaDeDocumentosAnexadosViewModel { Origem = "Tributo sobre folha", IdOrigem = 7 };
                vm.DocumentosAnexados = RestClient.Get<DocumentosVinculadosDTO>("AdministracaoAPI/DocumentosVinculados", vm.Origem, vm.IdOrigem);
                var anexo = vm.Anexos.Single();
                Assert.StartsWith(Path.GetFileName(origem), anexo.Descricao);

                var destino = Path.Combine(Path.GetTempPath(), "baixado-" + Guid.NewGuid().ToString("N") + ".txt");
                Ui.Answering(() => vm.DownloadAnexo(anexo, destino), Ui.Close(DialogResult.OK));
                Assert.Equal("holerite", File.ReadAllText(destino));

                Ui.Answering(() => vm.ExcluiAnexo(anexo), Ui.Close(DialogResult.Yes));
                Assert.Empty(vm.Anexos);
                Assert.Empty(RestClient.Get<DocumentosVinculadosDTO>("AdministracaoAPI/DocumentosVinculados", vm.Origem, 7).Itens);
            });
        }
    }
}
