/*
 * Keeps the state of a payables screen: the constructor restores the saved filter and the payment
 * defaults from JSON user preferences, and the properties expose access rights, cached lookup
 * lists and a bound row list whose last element is the totals row. Filter setters write straight
 * into the filter object, notify their summary text, show the filter buttons and disable toolbar
 * and grid. The row operations check a right where they change data and validate the selected
 * indices against every row but the totals row. They then open the view's editor and update the
 * rows in place or relist them. Exceptions go to the view as messages, and the cursor is reset in
 * every finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using Infra.Type;
using Newtonsoft.Json;
using PelvoVo.Interfaces;
using WebserviceClients.Services;
using Cache = Facilities.Caches.Cache;
using PelvoVo.Factories;
using PelvoVo.Validators;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// The list of payables (ContasAPagar, the totals row last), its filter, the access rights
    /// and the include/alter/consult/delete operations; the other operations are in the other
    /// parts of this class.
    /// </summary>
    public partial class ContasAPagarViewModel
    {
        /// <summary>
        /// The screen, used for editors, confirmations, messages and the wait cursor.
        /// </summary>
        private readonly IContasAPagarView view;
        /// <summary>
        /// Readonly reference: the filter properties below mutate this object instead of replacing
        /// it.
        /// </summary>
        private readonly FiltroContasAPagarDTO filtro;
        private FiltroContasAPagarDTO cloneDoFiltro;
        private ContasAPagarDTO relatorio = new ContasAPagarDTO();
        private string argumentoBusca;
        private int idContaCorrente;
        private bool isToolbarHabilitada = true;
        private bool isGridHabilitado = true;
        private bool isBotoesDoFiltroVisiveis;
        /// <summary>
        /// Starts empty so InfoRodape can run before any selection arrives.
        /// </summary>
        private IEnumerable<int> indicesDasContasSelecionadas = new List<int>();
        /// <summary>
        /// Backing field for the lazily loaded ClassificacaoDeProvisaoDeJuros; null means not read
        /// yet.
        /// </summary>
        private PreferenciaDeClassificacaoContabilDTO classificacaoDeProvisaoDeJuros;

        public ContasAPagarViewModel(IContasAPagarView view)
        {
            this.view = view;
            // The preference is a JSON string; when it is absent, the filter starts from a new
            // default object.
            var preferencia = Login.GetPreferencia("FiltroContasAPagar");
            filtro = preferencia == null ? new FiltroContasAPagarDTO() : JsonConvert.DeserializeObject<FiltroContasAPagarDTO>(preferencia);
            // The clone is taken after the filter is settled, so it holds the loaded or default
            // values.
            cloneDoFiltro = filtro.Clona();
            var preferencias = Login.GetPreferencia("PreferenciasPagamentoDeTitulos");
            Preferencias = preferencias == null
                ? new PreferenciasDePagamentoDeTitulos()
                : JsonConvert.DeserializeObject<PreferenciasDePagamentoDeTitulos>(preferencias);
        }

        /// <summary>The defaults of the next payment batch (date, form, paying account).</summary>
        public class PreferenciasDePagamentoDeTitulos
        {
            /// <summary>
            /// Json.NET runs this initializer before setting the properties found in the JSON, so a
            /// saved date replaces today and a missing one keeps it.
            /// </summary>
            public DateTime DataDePagamento { get; set; } = DateTime.Today;
            public string FormaDePagamento { get; set; }
            public int IdContaSacada { get; set; }
        }

        public PreferenciasDePagamentoDeTitulos Preferencias { get; }

        public FiltroContasAPagarDTO Filtro => filtro;

        /// <summary>The rows, with the totals row (SumarioVM) last.</summary>
        public ExtendedBindingList<ItemVM> ContasAPagar { get; } = new ExtendedBindingList<ItemVM>();

        public PreferenciaDeClassificacaoContabilDTO ClassificacaoDeProvisaoDeJuros
        {
            get
            {
                // Loaded once on first read; later changes to the stored preference are not seen
                // by this instance.
                if (classificacaoDeProvisaoDeJuros != null)
                    return classificacaoDeProvisaoDeJuros;
                var preferencia = Login.GetPreferencia("ClassificacaoDeProvisaoDeJuros");
                classificacaoDeProvisaoDeJuros = preferencia == null
                    ? new PreferenciaDeClassificacaoContabilDTO()
                    : JsonConvert.DeserializeObject<PreferenciaDeClassificacaoContabilDTO>(preferencia);
                return classificacaoDeProvisaoDeJuros;
            }
        }

        #region Permissões e parâmetros
        /// <summary>
        /// Each right is looked up through Login on every read and is not cached here.
        /// </summary>
        public bool IsInclusaoDePrevisoesHabilitada => Login.PodeAcessar(162);
        public bool IsInclusaoDeTitulosHabilitada => Login.PodeAcessar(1212);
        /// <summary>
        /// Inclusion is allowed with either right; IncluiContaAPagar then forces the type to title
        /// when only the titles right is held.
        /// </summary>
        public bool IsInclusaoHabilitada => IsInclusaoDePrevisoesHabilitada || IsInclusaoDeTitulosHabilitada;
        public bool IsAlteracaoHabilitada => Login.PodeAcessar(163);
        public bool IsExclusaoHabilitada => Login.PodeAcessar(164);
        public bool IsConsolidacaoHabilitada => Login.PodeAcessar(1213);
        public bool IsParcelamentoHabilitado => Login.PodeAcessar(1214);
        public bool IsAlteracaoDeVencimentoHabilitada => Login.PodeAcessar(1215);
        public bool IsLancamentoDePagamentoHabilitado => Login.PodeAcessar(165);
        public bool IsLancamentoDePagamentoNaoAutorizadoHabilitado => Login.PodeAcessar(1216);
        public bool IsAutorizacaoDePagamentoHabilitada => Login.PodeAcessar(1227);
        public bool IsBaixaPorAdiantamentoHabilitada => Login.PodeAcessar(1217);
        public bool IsCodigoDeBarrasHabilitado => Login.PodeAcessar(1219);
        public bool IsEmissaoDeRecibosHabilitada => Login.PodeAcessar(1220);
        public bool IsAlteracaoDeModeloDeNotificacaoHabilitada => Login.PodeAcessar(1221);
        public bool IsInclusaoDeContratoDeFinanciamentoHabilitada => Login.PodeAcessar(1222);
        public bool IsInclusaoDeChequesAEmitirHabilitada => Login.PodeAcessar(1223);
        public bool IsImportacaoDeRetornoBancarioHabilitada => Login.PodeAcessar(1224);
        public bool IsExecucaoDeConsultasLentasHabilitada => Login.PodeAcessar(1225);
        public bool IsIrpfAtivado => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        /// <summary>
        /// The LCDPR history can only be altered when the IRPF parameter is on and the right is
        /// granted.
        /// </summary>
        public bool IsAlteraracaoHistoricoLCDPRVisivel => IsIrpfAtivado && Login.PodeAcessar(1226);
        public bool IsHistoricoLCDPRVisivel => IsIrpfAtivado;
        /// <summary>
        /// A tag column shows only when an association exists under that exact name; the label on
        /// 110 falls back to "Tag1" otherwise.
        /// </summary>
        public bool IsTag1Visivel => Cache.TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null;
        public bool IsTag2Visivel => Cache.TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null;
        public bool IsUnidadeDeNegocioVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
        public bool IsAnoAgricolaVisivel => Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsCodigoDeBarrasVisivel => IsCodigoDeBarrasHabilitado;
        public bool IsIdOrigemVisivel => Login.PodeAcessar(1228);
        public string RotuloDaTag1 => Cache.TagCache.ConsultaAssociacao("Contas a pagar - Tag 1")?.Rotulo ?? "Tag1";
        public string RotuloDaTag2 => Cache.TagCache.ConsultaAssociacao("Contas a pagar - Tag 2")?.Rotulo ?? "Tag2";
        #endregion

        #region Listas
        /// <summary>
        /// Each read builds a new list sorted by name from the cache, and the Nomes* properties
        /// below read it again on every call.
        /// </summary>
        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();
        /// <summary>
        /// Suppliers and employees both count, in cache order.
        /// </summary>
        public List<ClienteFornecedorDTO> Fornecedores => Cache.ClienteFornecedorCache.ClientesFornecedores.Where(c => c.IsFornecedor || c.IsFuncionario).ToList();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => Cache.UnidadeDeNegocioCache.Unidades.OrderBy(u => u.Nome).ToList();
        public List<ContaCorrenteDTO> ContasCorrentes => carregaContasCorrentes();
        public List<string> OpcoesDeFormasDeCobranca => Constants.Constants.FormasDeCobranca.Opcoes;
        #endregion

        #region Estado da tela
        public bool IsToolbarHabilitada
        {
            get => isToolbarHabilitada;
            // Notifies only on an actual change, so repeated sets from filtroAlterado raise
            // nothing after the first.
            set { if (isToolbarHabilitada == value) return; isToolbarHabilitada = value; notify(nameof(IsToolbarHabilitada)); }
        }

        public bool IsGridHabilitado
        {
            get => isGridHabilitado;
            set { if (isGridHabilitado == value) return; isGridHabilitado = value; notify(nameof(IsGridHabilitado)); }
        }

        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            set { if (isBotoesDoFiltroVisiveis == value) return; isBotoesDoFiltroVisiveis = value; notify(nameof(IsBotoesDoFiltroVisiveis)); }
        }

        /// <summary>The search text: the rows holding it in any column stay, the totals row always.</summary>
        public string ArgumentoBusca
        {
            get => argumentoBusca;
            set
            {
                // Setting the same text does nothing, which skips a re-search.
                if (argumentoBusca == value) return;
                argumentoBusca = value;
                // The rows are searched again before the notifications, so InfoRodape is read
                // after the list has changed.
                procuraContasAPagar();
                notify(nameof(ArgumentoBusca));
                notify(nameof(InfoRodape));
            }
        }

        public IEnumerable<int> IndicesDasContasSelecionadas
        {
            get => indicesDasContasSelecionadas;
            // Null becomes an empty list; the footer is notified even when the selection is
            // unchanged.
            set { indicesDasContasSelecionadas = value ?? new List<int>(); notify(nameof(InfoRodape)); }
        }

        /// <summary>The number of rows shown and the sum of the balance of the selected rows.</summary>
        public string InfoRodape
        {
            get
            {
                // LastIndex is the totals row's position, because rows are inserted at it. With 10
                // accounts plus totals it is 10, and Take(10) keeps only the accounts. Max keeps
                // the count at zero or more.
                var itens = ContasAPagar.Take(Math.Max(0, ContasAPagar.LastIndex)).ToList();
                // Indices outside the accounts are dropped. With 10 accounts, a selection {0, 2,
                // 10} counts rows 0 and 2 and ignores the totals row.
                var selecionados = indicesDasContasSelecionadas.Where(i => i >= 0 && i < itens.Count).Select(i => itens[i]).ToList();
                // For example "3 conta(s) | 2 selecionada(s): saldo a pagar 1,234.50". The
                // separators follow the current culture.
                return $"{itens.Count} conta(s)" + (selecionados.Any()
                    ? $" | {selecionados.Count} selecionada(s): saldo a pagar {selecionados.Sum(i => i.SaldoAPagar):#,##0.00}"
                    : string.Empty);
            }
        }
        #endregion

        #region Filtro
        public bool IsConsiderarPrevisoes
        {
            get => Filtro.IsConsiderarPrevisoes;
            // No equality check: every set marks the filter as changed and notifies the Tipos
            // text.
            set { Filtro.IsConsiderarPrevisoes = value; filtroAlterado(nameof(Tipos)); }
        }

        public bool IsConsiderarTitulos
        {
            get => Filtro.IsConsiderarTitulos;
            set { Filtro.IsConsiderarTitulos = value; filtroAlterado(nameof(Tipos)); }
        }

        public bool IsConsiderarComSaldoAPagar
        {
            get => Filtro.IsConsiderarComSaldoAPagar;
            set { Filtro.IsConsiderarComSaldoAPagar = value; filtroAlterado(nameof(Situacoes)); }
        }

        public bool IsConsiderarQuitados
        {
            get => Filtro.IsConsiderarQuitados;
            set { Filtro.IsConsiderarQuitados = value; filtroAlterado(nameof(Situacoes)); }
        }

        /// <summary>
        /// The summary property is notified, then the filter buttons show while toolbar and grid
        /// are disabled.
        /// </summary>
        private void filtroAlterado(string propriedade)
        {
            notify(propriedade);
            IsBotoesDoFiltroVisiveis = true;
            IsToolbarHabilitada = false;
            IsGridHabilitado = false;
        }

        public string Tipos => "Tipos: " + descreve(new[] { Filtro.IsConsiderarPrevisoes ? "Previsões" : null, Filtro.IsConsiderarTitulos ? "Títulos" : null });
        public string Situacoes => "Situações: " + descreve(new[] { Filtro.IsConsiderarComSaldoAPagar ? "Com saldo a pagar" : null, Filtro.IsConsiderarQuitados ? "Quitados" : null });
        public string NomesDasEmpresas => "Sacados: " + descreve(Empresas.Where(e => Filtro.IdsEmpresas.Contains(e.Id)).Select(e => e.Nome));
        public string NomesDosFornecedores => "Fornecedores: " + descreve(Fornecedores.Where(f => Filtro.IdsFornecedores.Contains(f.Id)).Select(f => f.Nome));
        public string NomesDasUnidadesDeNegocio => "Unidades: " + descreve(UnidadesDeNegocio.Where(u => Filtro.IdsUnidadesDeNegocio.Contains(u.Id)).Select(u => u.Nome));
        public string PeriodoDeEmissao => "Emissão: " + Filtro.PeriodoDeEmissao.Descricao;
        public string PeriodoDeVencimento => "Vencimento: " + Filtro.PeriodoDeVencimento.Descricao;
        public string PeriodoDeFluxo => "Fluxo: " + Filtro.PeriodoDeFluxo.Descricao;
        public string PeriodoDePagamento => "Pagamento: " + Filtro.PeriodoDePagamento.Descricao;
        public string FormasDeCobranca => "Cobrança: " + descreve(Filtro.FormasDeCobranca);

        private static string descreve(IEnumerable<string> nomes)
        {
            var lista = nomes.Where(n => n != null).ToList();
            return lista.Any() ? string.Join(", ", lista) : "Todos";
        }

        /// <summary>The filter's descriptions, one a line, for the exports' headers.</summary>
        public string DescricoesDosFiltros() =>
            string.Join(Environment.NewLine, new[] { Tipos, Situacoes, NomesDasEmpresas, NomesDosFornecedores, NomesDasUnidadesDeNegocio,
                PeriodoDeEmissao, PeriodoDeVencimento, PeriodoDeFluxo, PeriodoDePagamento, FormasDeCobranca });
        #endregion

        /// <summary>Drops the cached lists so the next read comes from the server.</summary>
        public void AtualizaCache()
        {
            CacheLocal.ContasCorrentes = null;
        }

        /// <summary>Lists the payables again with the filter in force.</summary>
        public void AtualizaListagem()
        {
            // The payables are fetched first and then loaded into the rows; the footer is notified
            // last, once the rows are final.
            recuperaContasAPagar();
            carregaContasAPagar();
            notify(nameof(InfoRodape));
        }

        /// <summary>Sorts the rows by the column's property; the totals row stays last.</summary>
        public void OrdenaContasAPagar(string propriedade)
        {
            // An empty list has no SumarioVM last, so nothing is sorted.
            var sumario = ContasAPagar.LastOrDefault() as SumarioVM;
            if (sumario == null) return;
            // The totals row is taken out before sorting and appended afterwards, so sorting
            // cannot move it among the accounts.
            ContasAPagar.RemoveItem(sumario);
            ContasAPagar.Sort(propriedade);
            ContasAPagar.AddItem(sumario);
        }

        public void IncluiContaAPagar()
        {
            try
            {
                // The permission failure goes through the catch below, so it is shown like any
                // other error.
                if (!IsInclusaoHabilitada)
                    throw new Exception("Sem permissão!");

                // The new entry starts with currency 1 and the agricultural year that contains
                // today.
                var conta = criaContaAPagar(Cache.MoedaCache.Consulta(1), Cache.AnoAgricolaCache.Consulta(DateTime.Today));
                // Without the forecasts right, only titles may be included, so the type is forced.
                if (!IsInclusaoDePrevisoesHabilitada)
                    conta.Tipo = "Titulo";
                // False opens the editor in edit mode; a cancelled editor returns before any row
                // is added.
                if (!view.EditaContaAPagar(conta, false))
                    return;

                // The saved entry is wrapped in a one-element array to share the row insertion
                // with parcelled includes.
                adicionaLinhas(new[] { conta });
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

        public void IncluiContaAPagarParcelada()
        {
            try
            {
                if (!IsInclusaoHabilitada)
                    throw new Exception("Sem permissão!");

                var conta = criaContaAPagar(Cache.MoedaCache.Consulta(1), Cache.AnoAgricolaCache.Consulta(DateTime.Today));
                if (!IsInclusaoDePrevisoesHabilitada)
                    conta.Tipo = "Titulo";
                // Returns the saved parcels; null or an empty result means the editor was
                // cancelled.
                var contas = view.EditaContaAPagarParcelada(conta, false);
                if (contas == null || !contas.Any())
                    return;

                adicionaLinhas(contas);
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

        public void IncluiContaAPagarRecorrente()
        {
            try
            {
                if (!IsInclusaoHabilitada)
                    throw new Exception("Sem permissão!");

                var moeda = Cache.MoedaCache.Consulta(1);
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(DateTime.Today);
                // The type follows the forecasts right, as in the single include. All dates start
                // today, and IdAnoAgricola is 0 when no year covers today.
                var lancamento = new LancamentoDeContasAPagarRecorrentesDTO
                {
                    Tipo = IsInclusaoDePrevisoesHabilitada ? "Previsao" : "Titulo",
                    IdMoeda = 1,
                    NomeDaMoeda = moeda?.Nome,
                    SimboloDaMoeda = moeda?.Simbolo,
                    IdAnoAgricola = anoAgricola?.Id ?? 0,
                    NomeDoAnoAgricola = anoAgricola?.AnoFormatado,
                    Contabilizacao = "Nenhuma",
                    LancamentoContabil = new LancamentoContabilDTO(),
                    DataEmissao = DateTime.Today,
                    DataVencimento = DateTime.Today,
                    DataFluxoDeCaixa = DateTime.Today,
                    FormaDeCobranca = "Não especificado",
                };
                // The editor opens with a monthly frequency preselected.
                var inseridas = view.EditaContaAPagarRecorrente(lancamento, FrequenciasDeRecorrencias.Mensal);
                if (inseridas?.Itens == null || !inseridas.Itens.Any())
                    return;

                // Each row goes in at the totals row's position, which pushes the totals row down.
                // The new rows therefore keep the editor's order and stay above it.
                foreach (var item in inseridas.Itens)
                    ContasAPagar.InsertNewItem(ContasAPagar.LastIndex, new ItemVM(item));
                // A single reset after the loop refreshes the grid once rather than per row.
                ContasAPagar.ResetBindings();
                notify(nameof(InfoRodape));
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

        public void AlteraContaAPagar(IEnumerable<int> indices) => editaContaAPagar(indices, false);

        public void ConsultaContaAPagar(IEnumerable<int> indices) => editaContaAPagar(indices, true);

        private void editaContaAPagar(IEnumerable<int> indices, bool modoConsulta)
        {
            try
            {
                // Consultation needs no right; only alteration is checked.
                if (!modoConsulta && !IsAlteracaoHabilitada)
                    throw new Exception("Sem permissão!");

                // The upper bound LastIndex - 1 excludes the totals row. An
                // ArgumentOutOfRangeException from here or from the indexing ends the method
                // silently, because it is caught apart from other exceptions.
                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1, true);
                // Only the first selected row is opened.
                var itemVM = ContasAPagar[indices.First()];

                // The wait cursor covers only the server call; if the call throws, the finally
                // block restores the cursor.
                view.showWaitCursor();
                // The full entry is read again from the server by the row's id, not taken from the
                // row.
                var conta = Financeiro.ConsultaContaAPagar(Login.SessionId, itemVM.Item.Id);
                view.showDefaultCursor();
                if (conta == null)
                    throw new Exception("Conta a pagar não encontrada!");

                // Returns on cancel and always in consult mode, so a consultation never touches
                // the row.
                if (!view.EditaContaAPagar(conta, modoConsulta) || modoConsulta)
                    return;

                // The row is refreshed from the edited entry, then the totals row is notified so
                // its sums are read again.
                itemVM.Atualiza(conta);
                ContasAPagar.Last().NotifyAll();
                notify(nameof(InfoRodape));
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void ExcluiContasAPagar(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoHabilitada)
                    throw new Exception("Sem permissão!");

                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);
                var itens = indices.Select(i => ContasAPagar[i]).ToList();
                // One selected row with any payment blocks the whole deletion; a null ValorPago
                // counts as 0.
                if (itens.Any(i => i.Item.ValorPago.GetValueOrDefault() > 0))
                {
                    view.showInfo("Não é possível excluir títulos com pagamentos!");
                    return;
                }

                // The question is singular for one row and gives the count otherwise, for example
                // "das 3 contas a pagar".
                if (!view.Confirma(itens.Count == 1 ? "Confirma a exclusão da conta a pagar?" : $"Confirma a exclusão das {itens.Count} contas a pagar?"))
                    return;

                view.showWaitCursor();
                // Rows are deleted on the server one at a time and removed as each call returns.
                // If a call throws, the rows deleted before it are already gone from the list.
                foreach (var item in itens)
                {
                    Financeiro.ExcluiContaAPagar(Login.SessionId, item.Item.Id);
                    ContasAPagar.RemoveItem(item);
                }

                ContasAPagar.Last().NotifyAll();
                notify(nameof(InfoRodape));
            }
            catch (ArgumentOutOfRangeException)
            {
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
        /// Authorizes the payment of the selected titles: an open authorization of the company
        /// may be picked to add them to, else a new one is edited.
        /// </summary>
        public void AutorizaPagamento(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAutorizacaoDePagamentoHabilitada)
                    throw new Exception("Sem permissão!");

                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);
                var itens = indices.Select(i => ContasAPagar[i].Item).ToList();
                // Forecasts and titles with a zero or negative balance are rejected together,
                // before any server call.
                if (itens.Any(c => c.Tipo == "Previsao" || c.SaldoAPagar <= 0))
                {
                    view.showInfo("Para esta operação, selecione apenas títulos com saldo a pagar!");
                    return;
                }
                // All titles must belong to one paying company, as an authorization holds a single
                // IdEmpresa.
                if (itens.Select(c => c.IdEmpresa).Distinct().Count() > 1)
                {
                    view.showInfo("Para esta operação selecione apenas títulos do mesmo sacado!");
                    return;
                }

                // Default when nothing pending is picked: a new authorization for that company
                // dated today.
                var autorizacao = new AutorizacaoDePagamentoDTO { IdEmpresa = itens.First().IdEmpresa, DataDeReferencia = DateTime.Today };
                // With authorizations of the company still to be authorized, the titles may join
                // one of them instead of a new one.
                var pendentes = Financeiro3.ListaAutorizacoesDePagamentoPendentes(Login.SessionId, autorizacao.IdEmpresa);
                if (pendentes.Any())
                {
                    var escolhida = view.SelecionaAutorizacaoDePagamento(pendentes, ContasCorrentes);
                    // Null means the choice was cancelled. A non-positive Id keeps the new
                    // authorization, and a positive Id loads the chosen one from the server.
                    if (escolhida == null)
                        return;
                    if (escolhida.Id > 0)
                        autorizacao = Financeiro3.ConsultaAutorizacaoDePagamento(Login.SessionId, escolhida.Id);
                }
                // The selected titles are the authorization's items, as the authorization screen
                // adds the ones it selects.
                AutorizacaoDePagamentoValidator.Valida(autorizacao, itens);
                // One authorization item per title, built with the title's supplier read from the
                // cache.
                var fabrica = new AutorizacaoDePagamentoFactory();
                foreach (var item in itens)
                    autorizacao.Itens.Add(fabrica.CriaItem(item, Cache.ClienteFornecedorCache.Consulta(item.IdFornecedor)));
                // After a saved authorization the whole listing is fetched again, since balances
                // and states may have changed.
                if (!view.EditaAutorizacaoDePagamento(autorizacao, ContasCorrentes, false))
                    return;

                AtualizaListagem();
            }
            catch (ArgumentOutOfRangeException)
            {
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
        /// Adds saved entries above the totals row. Each new empty row is inserted before it is
        /// filled. The supplier-advance balance is then read from the server for that one account,
        /// and Single() fails unless exactly one line comes back. Atualiza copies the entry's data
        /// last.
        /// </summary>
        private void adicionaLinhas(IEnumerable<ContaAPagar> contas)
        {
            foreach (var conta in contas)
            {
                var novoItem = new ItemVM(new ContasAPagarDTO.Item());
                ContasAPagar.InsertNewItem(ContasAPagar.LastIndex, novoItem);
                // the supplier's advances, negative as the list gives them
                novoItem.Item.SaldoDeAdiantamentos = -Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, new[] { conta.Id }).Single().SaldoDeAdiantamentos;
                novoItem.Atualiza(conta);
            }
            // The totals row is notified once, after every new row is in place.
            ContasAPagar.Last().NotifyAll();
            notify(nameof(InfoRodape));
        }
    }
}
