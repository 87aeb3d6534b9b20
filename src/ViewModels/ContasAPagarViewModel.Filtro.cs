/*
 * Drives the filter bar and several row actions of the accounts-payable screen, all working on one
 * shared Filtro object, the loaded relatorio and the ContasAPagar row list. Each Seleciona/Limpa
 * method edits one part of Filtro, raises notify for the matching display property, then shows the
 * filter buttons and locks the toolbar and grid. The lock stays until AplicaFiltro or
 * CancelaFiltro runs. AplicaFiltro snapshots and persists the filter, then fetches through
 * recuperaContasAPagar and rebuilds the rows through carregaContasAPagar. Other actions query
 * origins, edit the LCDPR history or import a bank return file, and update rows in place.
 */
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.classes;
using PelvoVo.Interfaces;
using Infra;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public partial class ContasAPagarViewModel : GRBase.viewModel.VmBase
    {
        /// <summary>
        /// Shows where the selected payables came from, fetched from the server by their ids.
        /// Previsão rows are refused before any request is made. Even on that early return, the
        /// finally block still resets the cursor.
        /// </summary>
        public void ConsultaOrigens(IEnumerable<int> indices)
        {
            try
            {
                // The upper bound is LastIndex - 1 because carregaContasAPagar appends the summary
                // row last, and that row has no item to query.
                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);
                // itens is a deferred query, so it is walked once by Any and again by ToArray.
                // Both passes read the same rows.
                var itens = indices.Select(i => ContasAPagar[i].Item);
                // Tipo "Previsao" is the same value criaContaAPagar assigns to new forecasts.
                if (itens.Where(c => c.Tipo == "Previsao").Any())
                {
                    view.showInfo("Operação não disponível para previsões!");
                    return;
                }
                view.showWaitCursor();
                var idsContasAPagar = itens.Select(p => p.Id).ToArray();
                var origens = RestClient.Post<List<OrigemDeContaAPagarDTO>>("FinanceiroAPI/ContasAPagar/ListaOrigens", idsContasAPagar);
                view.ApresentaOrigensDeContasAPagar(origens);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Lets the user edit the LCDPR history text of the first selected payable. The method
        /// returns silently when the option is not visible.
        /// </summary>
        public void AlteraHistoricoLCDPR(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteraracaoHistoricoLCDPRVisivel)
                    return;
                // The extra true argument is passed only here and not in ConsultaOrigens, and
                // afterwards only the first index is used.
                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1, true);
                var contaAPagar = ContasAPagar[indices.First()].Item;
                view.showWaitCursor();
                var historico = WebserviceClients.Services.Financeiro.ConsultaHistoricoLCDPRDeContaAPagar(Login.SessionId, contaAPagar.Id);
                // A null reply becomes an exception, so the user sees the "not found" text through
                // the catch block.
                if (historico == null)
                    throw new Exception("Conta a pagar não encontrada!");
                // The cursor is reset before the edit dialog so the user is not shown a busy
                // cursor while typing. The finally block resets it again, which is harmless.
                view.showDefaultCursor();
                if (!view.EditaHistoricoLCDPR(historico))
                    return;
                // Only the local item is updated here. The edited text comes back in the historico
                // object that the dialog changed.
                contaAPagar.HistoricoLCDPR = historico.HistoricoLCDPR;
                // Notifies the last row, the summary appended by carregaContasAPagar, so its
                // display refreshes.
                ContasAPagar.Last().NotifyAll();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// A null selection means the dialog was cancelled, and the filter is left untouched. The
        /// same rule holds in every Seleciona method below.
        /// </summary>
        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
                var factory = new ExtendedSelectableListFactory();
                // The factory gets the full company list together with the ids already in the
                // filter, so the dialog can open with the current choice.
                var empresas = factory.Create(Empresas, Filtro.IdsEmpresas);
                List<int> selecao = view.SelecionaMultiplosItens("Selecione as empresas", empresas, Filtro.IdsEmpresas, true);
                if (selecao == null)
                    return;
                Filtro.IdsEmpresas = selecao;
                notify("NomesDasEmpresas");
                // These three flags make up the "filter pending" state that every filter edit
                // sets. AplicaFiltro and CancelaFiltro set them back the other way.
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void SelecionaFornecedores()
        {
            try
            {
                view.showWaitCursor();
                // Suppliers are sorted by name before the dialog opens. The dialog returns their
                // ids.
                var fornecedores = Fornecedores.OrderBy(f => f.Nome).ToList();
                List<int> selecao = view.SelecionaClientesFornecedores(fornecedores, Filtro.IdsFornecedores);
                if (selecao == null)
                    return;
                Filtro.IdsFornecedores = selecao;
                notify("NomesDosFornecedores");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void SelecionaUnidadesDeNegocio()
        {
            try
            {
                view.showWaitCursor();
                var factory = new ExtendedSelectableListFactory();
                // Same flow as SelecionaEmpresas, applied to business units.
                var unidadesDeNegocio = factory.Create(UnidadesDeNegocio, Filtro.IdsUnidadesDeNegocio);
                List<int> selecao = view.SelecionaMultiplosItens("Selecione as unidades de negócio", unidadesDeNegocio, Filtro.IdsUnidadesDeNegocio, true);
                if (selecao == null)
                    return;
                Filtro.IdsUnidadesDeNegocio = selecao;
                notify("NomesDasUnidadesDeNegocio");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void SelecionaPeriodoDeEmissao()
        {
            try
            {
                view.showWaitCursor();
                // EditaPeriodo edits the period object in place and returns false on cancel. No
                // assignment back to Filtro is needed.
                if (!view.EditaPeriodo(Filtro.PeriodoDeEmissao))
                    return;
                notify("PeriodoDeEmissao");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void SelecionaPeriodoDePagamento()
        {
            try
            {
                view.showWaitCursor();
                // Same in-place period edit, applied to the payment period.
                if (!view.EditaPeriodo(Filtro.PeriodoDePagamento))
                    return;
                notify("PeriodoDePagamento");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void SelecionaPeriodoDeVencimento()
        {
            try
            {
                view.showWaitCursor();
                // Same in-place period edit, applied to the due-date period.
                if (!view.EditaPeriodo(Filtro.PeriodoDeVencimento))
                    return;
                notify("PeriodoDeVencimento");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void SelecionaPeriodoDeFluxo()
        {
            try
            {
                view.showWaitCursor();
                // Same in-place period edit, applied to the cash-flow period.
                if (!view.EditaPeriodo(Filtro.PeriodoDeFluxo))
                    return;
                notify("PeriodoDeFluxo");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Payment forms are plain strings, so each option gets its list position as id. The
        /// returned ids are mapped back to strings by position. Example: with three options where
        /// the filter already holds the third, item 2 starts selected; if the user picks 0 and 2,
        /// FormasDeCobranca becomes the first and third captions.
        /// </summary>
        public void SelecionaFormasDeCobranca()
        {
            try
            {
                var opcoes = new ExtendedSelectableList();
                for (int i = 0; i < OpcoesDeFormasDeCobranca.Count; i++)
                {
                    var formaDeCobranca = OpcoesDeFormasDeCobranca[i];
                    // The selected flag comes from whether the filter already contains this exact
                    // string.
                    var opcao = new SelectableItem(Filtro.FormasDeCobranca.Contains(formaDeCobranca), i, formaDeCobranca, null);
                    opcoes.Add(opcao);
                }
                var selecionados = opcoes.Where(o => o.Selected).Select(o => o.Id).ToList();
                List<int> selecao = view.SelecionaMultiplosItens("Selecione as formas de cobrança", opcoes, selecionados, true);
                if (selecao == null)
                    return;
                // opcoes[i] works because every id was set equal to its index in the loop above.
                Filtro.FormasDeCobranca = selecao.Select(i => opcoes[i].Caption).ToList();
                notify("FormasDeCobranca");
                IsBotoesDoFiltroVisiveis = true;
                IsToolbarHabilitada = false;
                IsGridHabilitado = false;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Clearing both type flags removes that restriction from the filter. It does not exclude
        /// both types.
        /// </summary>
        public void LimpaTipos()
        {
            Filtro.IsConsiderarPrevisoes = false;
            Filtro.IsConsiderarTitulos = false;
            notify("Tipos");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaSituacoes()
        {
            Filtro.IsConsiderarComSaldoAPagar = false;
            Filtro.IsConsiderarQuitados = false;
            notify("Situacoes");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        /// <summary>
        /// The list is cleared in place rather than replaced, so any other holder of the same list
        /// sees it emptied.
        /// </summary>
        public void LimpaEmpresas()
        {
            Filtro.IdsEmpresas.Clear();
            notify("NomesDasEmpresas");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaFornecedores()
        {
            Filtro.IdsFornecedores.Clear();
            notify("NomesDosFornecedores");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaUnidadesDeNegocio()
        {
            Filtro.IdsUnidadesDeNegocio.Clear();
            notify("NomesDasUnidadesDeNegocio");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        /// <summary>
        /// A period is cleared by turning off both bound flags. The stored dates are kept, so
        /// editing again shows the old values.
        /// </summary>
        public void LimpaPeriodoDeEmissao()
        {
            Filtro.PeriodoDeEmissao.ConsiderarDataInicial = false;
            Filtro.PeriodoDeEmissao.ConsiderarDataFinal = false;
            notify("PeriodoDeEmissao");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaPeriodoDeVencimento()
        {
            Filtro.PeriodoDeVencimento.ConsiderarDataInicial = false;
            Filtro.PeriodoDeVencimento.ConsiderarDataFinal = false;
            notify("PeriodoDeVencimento");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaPeriodoDeFluxo()
        {
            Filtro.PeriodoDeFluxo.ConsiderarDataInicial = false;
            Filtro.PeriodoDeFluxo.ConsiderarDataFinal = false;
            notify("PeriodoDeFluxo");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaPeriodoDePagamento()
        {
            Filtro.PeriodoDePagamento.ConsiderarDataInicial = false;
            Filtro.PeriodoDePagamento.ConsiderarDataFinal = false;
            notify("PeriodoDePagamento");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        public void LimpaFormasDeCobranca()
        {
            Filtro.FormasDeCobranca.Clear();
            notify("FormasDeCobranca");
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }
        /// <summary>
        /// validaFiltro decides whether the filter is narrow enough to run without a warning. Any
        /// one of these makes it pass: only open payables, any of the four periods spanning 730
        /// days or less, between 1 and 100 suppliers, or forecasts without titles.
        /// </summary>
        public void AplicaFiltro()
        {
            bool validaFiltro()
            {
                // Open balances only, without settled items, passes at once, whatever the periods
                // are.
                if (!filtro.IsConsiderarQuitados && filtro.IsConsiderarComSaldoAPagar)
                    return true;
                // A missing start defaults to 40 years back and a missing end to today. So a
                // period with no start never passes, while one starting 365 days ago with no end
                // gives 365 days and passes.
                var dataInicial = filtro.PeriodoDeEmissao.ConsiderarDataInicial ? filtro.PeriodoDeEmissao.DataInicial : DateTime.Today.AddYears(-40);
                var dataFim = filtro.PeriodoDeEmissao.ConsiderarDataFinal ? filtro.PeriodoDeEmissao.DataFinal : DateTime.Today;
                var periodoDeEmissao = dataFim - dataInicial;
                if (periodoDeEmissao.TotalDays <= 730)
                    return true;
                dataInicial = filtro.PeriodoDeVencimento.ConsiderarDataInicial ? filtro.PeriodoDeVencimento.DataInicial : DateTime.Today.AddYears(-40);
                dataFim = filtro.PeriodoDeVencimento.ConsiderarDataFinal ? filtro.PeriodoDeVencimento.DataFinal : DateTime.Today;
                var periodoDeVencimento = dataFim - dataInicial;
                if (periodoDeVencimento.TotalDays <= 730)
                    return true;
                dataInicial = filtro.PeriodoDeFluxo.ConsiderarDataInicial ? filtro.PeriodoDeFluxo.DataInicial : DateTime.Today.AddYears(-40);
                dataFim = filtro.PeriodoDeFluxo.ConsiderarDataFinal ? filtro.PeriodoDeFluxo.DataFinal : DateTime.Today;
                var periodoDeFluxo = dataFim - dataInicial;
                if (periodoDeFluxo.TotalDays <= 730)
                    return true;
                dataInicial = filtro.PeriodoDePagamento.ConsiderarDataInicial ? filtro.PeriodoDePagamento.DataInicial : DateTime.Today.AddYears(-40);
                dataFim = filtro.PeriodoDePagamento.ConsiderarDataFinal ? filtro.PeriodoDePagamento.DataFinal : DateTime.Today;
                var periodoDePagamento = dataFim - dataInicial;
                if (periodoDePagamento.TotalDays <= 730)
                    return true;
                // An empty supplier list does not count. Selecting 101 or more suppliers also
                // fails this test.
                if ((filtro.IdsFornecedores.Any()) && (filtro.IdsFornecedores.Count <= 100))
                    return true;
                if (filtro.IsConsiderarPrevisoes && !filtro.IsConsiderarTitulos)
                    return true;
                return false;
            }
            try
            {
                // A filter judged heavy either aborts with a message, when slow queries are not
                // allowed, or asks the user to confirm first.
                if (!validaFiltro())
                {
                    if (!IsExecucaoDeConsultasLentasHabilitada)
                        throw new Exception("Devido aos filtros escolhidos, a consulta não será executada porque poderia deixar o sistema muito lento durante o processamento!");
                    if (!view.Confirma("Devido aos filtros escolhidos, a consulta poderá deixar o sistema muito lento durante o processamento. Continuar?"))
                        return;
                }
                // The restore steps run before the fetch, so the toolbar and grid are re-enabled
                // even if loading fails.
                IsBotoesDoFiltroVisiveis = false;
                IsToolbarHabilitada = true;
                IsGridHabilitado = true;
                // This snapshot is the state CancelaFiltro returns to, so cancelling always goes
                // back to the last applied filter.
                cloneDoFiltro = Filtro.Clona();
                // Stored as JSON under the user preference key so the same filter can be restored
                // later.
                Login.SetPreferencia("FiltroContasAPagar", JsonConvert.SerializeObject(Filtro));
                // recuperaContasAPagar shows its own errors and does not rethrow.
                // carregaContasAPagar therefore still runs, using whatever relatorio then holds.
                recuperaContasAPagar();
                carregaContasAPagar();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        /// <summary>
        /// Throws away unapplied edits by filling Filtro again from the snapshot taken in
        /// AplicaFiltro. Every display and color property is then notified, since any of them may
        /// have changed.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            IsToolbarHabilitada = true;
            IsGridHabilitado = true;
            FiltroContasAPagarDTO.Copia(cloneDoFiltro, Filtro);
            notify("FormasDeCobranca");
            notify("Tipos");
            notify("Situacoes");
            notify("NomesDasEmpresas");
            notify("NomesDosFornecedores");
            notify("NomesDasUnidadesDeNegocio");
            notify("PeriodoDeEmissao");
            notify("PeriodoDePagamento");
            notify("PeriodoDeVencimento");
            notify("PeriodoDeFluxo");
            notify("CorFiltroDeTipos");
            notify("CorFiltroDeSituacoes");
            notify("CorFiltroDeEmpresas");
            notify("CorFiltroDeFornecedores");
            notify("CorFiltroDeUnidadesDeNegocio");
            notify("CorFiltroDePeriodoDeEmissao");
            notify("CorFiltroDePeriodoDeVencimento");
            notify("CorFiltroDePeriodoDeFluxo");
            notify("CorFiltroDePeriodoDePagamento");
        }
        /// <summary>
        /// Reads a bank return file and has the server propose payments from it. After the user
        /// confirms, it saves the chosen defaults and updates the matching loaded rows in place.
        /// </summary>
        public void ImportaRetornoBancario()
        {
            try
            {
                // Both permissions are needed, because importing the file also records payments.
                if (!IsImportacaoDeRetornoBancarioHabilitada)
                    throw new Exception("Sem permissão para importação de arquivos de retorno!");
                if (!IsLancamentoDePagamentoHabilitado)
                    throw new Exception("Sem permissão para lançamento de pagamentos!");
                var nomeDoArquivo = view.SelecionaArquivoDeRetornoBancario();
                if (nomeDoArquivo == null)
                    return;
                var linhasDoArquivo = File.ReadAllLines(nomeDoArquivo, Encoding.Default);
                // The file must have at least two lines, and the first must be at least three
                // characters long. Anything shorter is rejected before calling the server.
                if (linhasDoArquivo.Length < 2 || linhasDoArquivo[0].Length < 3)
                    throw new Exception("Arquivo inválido!");
                view.showWaitCursor();
                var proposta = WebserviceClients.Services.Financeiro.GeraPagamentoDeTitulosUsandoArquivoDeRetornoBancario(Login.SessionId, linhasDoArquivo);
                // Reset before the edit dialog so the user is not shown a busy cursor. The finally
                // block covers the error paths.
                view.showDefaultCursor();
                if (!view.EditaPagamento(proposta))
                    return;
                // The confirmed date, form and account become the saved defaults, persisted as
                // JSON for later payment entries.
                Preferencias.DataDePagamento = proposta.DataDePagamento;
                Preferencias.FormaDePagamento = proposta.FormaDePagamento;
                Preferencias.IdContaSacada = proposta.IdContaSacada;
                Login.SetPreferencia("PreferenciasPagamentoDeTitulos", JsonConvert.SerializeObject(Preferencias));
                foreach (var itemAtualizado in proposta.ContasAPagarAtualizadas.Itens)
                {
                    // Rows are matched by Id. Updated payables that are not in the current grid
                    // are skipped.
                    var contaAPagarVM = ContasAPagar.FirstOrDefault(c => c.Id == itemAtualizado.Id);
                    if (contaAPagarVM?.Item != null)
                    {
                        ContasAPagarDTO.Item.Copia(itemAtualizado, contaAPagarVM.Item);
                        contaAPagarVM.NotifyAll();
                    }
                }
                // Refreshes the summary row and the footer after the rows have changed.
                ContasAPagar.Last().NotifyAll();
                notify("InfoRodape");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Fetches the payables for the current Filtro and sorts them by due date, then supplier
        /// name. It then fills each item's category names from the category cache.
        /// </summary>
        private void recuperaContasAPagar()
        {
            try
            {
                view.showWaitCursor();
                relatorio = RestClient.Post<ContasAPagarDTO>("FinanceiroAPI/ContasAPagar/Lista", Filtro);
                relatorio.Denormaliza();
                relatorio.Itens = relatorio.Itens.OrderBy(i => i.DataVencimento).ThenBy(i => i.NomeDoFornecedor).ToList();
                // ToDictionary throws if the cache holds two categories with the same Id. The
                // catch below would then show that error.
                var categorias = Facilities.Caches.Cache.CategoriaDeClienteFornecedorCache.Categorias.ToDictionary(c => c.Id);
                foreach (var item in relatorio.Itens)
                {
                    item.NomesDasCategorias = montaNomes(item.IdsCategorias, categorias);
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }

            // Turns a comma-separated id string into category names. Entries that are not numbers
            // and ids missing from the cache are skipped. Example: "3,x,7" with only 3 cached
            // yields just the name of category 3.
            string montaNomes(string idsCategorias, Dictionary<int, CategoriaDeClienteFornecedorDTO> categorias)
            {
                if (string.IsNullOrEmpty(idsCategorias))
                    return string.Empty;
                var ids = idsCategorias.Split(new char[] { ',' });
                if (!ids.Any())
                    return string.Empty;
                var nomes = new List<string>();
                foreach (var idText in ids)
                {
                    try
                    {
                        // Convert.ToInt32 throws on text such as "x". The empty catch below skips
                        // that entry.
                        int id = Convert.ToInt32(idText);
                        if (!categorias.ContainsKey(id))
                            continue;
                        nomes.Add(categorias[id].Nome);
                    }
                    catch { }
                }
                // The names are passed to the FromList extension with ", " as the separator.
                if (nomes.Any())
                    return nomes.FromList(", ");
                return string.Empty;
            }

        }
        /// <summary>
        /// Rebuilds the grid rows from relatorio, adding one ItemVM per item and a SumarioVM at the
        /// end. Other methods rely on that summary being the last row.
        /// </summary>
        private void carregaContasAPagar()
        {
            try
            {
                // Change events are paused so the bound grid refreshes once, on ResetBindings,
                // instead of once per added row.
                ContasAPagar.RaiseListChangedEvents = false;
                ContasAPagar.ClearAll();
                foreach (var relatorioItem in relatorio.Itens)
                    ContasAPagar.AddItem(new ItemVM(relatorioItem));
                // The summary receives the list itself, which by then holds every item row.
                ContasAPagar.AddItem(new SumarioVM(ContasAPagar));
                ContasAPagar.RaiseListChangedEvents = true;
                ContasAPagar.ResetBindings();
                // A search term typed earlier is applied again to the new rows.
                if (!string.IsNullOrEmpty(ArgumentoBusca))
                    procuraContasAPagar();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Keeps only the active permitted accounts whose type is exactly "BANCO CONTA MOVIMENTO",
        /// ordered by description.
        /// </summary>
        private List<ContaCorrenteDTO> carregaContasCorrentes()
        {
            return Facilities.Caches.CacheLocal.ContasCorrentesPermitidas
                .Where(c => c.IsAtiva && c.TipoDeConta == "BANCO CONTA MOVIMENTO")
                .OrderBy(c => c.Descricao).ToList();
        }
        /// <summary>
        /// Copies the four ids from the first classification line into the preference. Itens must
        /// hold at least one line, or the index throws.
        /// </summary>
        private void adapta(ClassificacaoContabilDTO classificacao, PreferenciaDeClassificacaoContabilDTO preferencia)
        {
            preferencia.IdContaContabil = classificacao.Itens[0].IdContaContabil;
            preferencia.IdCentroDeCustos = classificacao.Itens[0].IdCentroDeCustos;
            preferencia.IdUnidadeDeNegocio = classificacao.Itens[0].IdUnidadeDeNegocio;
            preferencia.IdClienteFornecedor = classificacao.Itens[0].IdClienteFornecedor;
        }
        private void procuraContasAPagar()
        {
            try
            {
                view.showWaitCursor();
                // The search runs over the loaded rows using the argumentoBusca field.
                ContasAPagar.Search(argumentoBusca, 1);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Builds a new forecast entry with today's dates and neutral defaults. A null moeda gives
        /// empty name and symbol; a null anoAgricola gives id 0 and a null name.
        /// </summary>
        private ContaAPagar criaContaAPagar(MoedaDTO moeda, AnoAgricolaDTO anoAgricola) => new ContaAPagar
        {
            Tipo = "Previsao",
            IdMoeda = 1,
            NomeDaMoeda = moeda == null ? String.Empty : moeda.Nome,
            SimboloDaMoeda = moeda == null ? String.Empty : moeda.Simbolo,
            IdAnoAgricola = anoAgricola?.Id ?? 0,
            NomeDoAnoAgricola = anoAgricola?.AnoFormatado,
            Contabilizacao = "Nenhuma",
            LancamentoContabil = new LancamentoContabilDTO(),
            DataEmissao = DateTime.Today,
            DataVencimento = DateTime.Today,
            DataFluxoDeCaixa = DateTime.Today,
            FormaDeCobranca = "Não especificado"
        };
    }
}
