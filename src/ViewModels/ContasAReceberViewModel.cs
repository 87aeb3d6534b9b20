/*
 * Lists receivables from the server through Financeiro2 with the applied filter, wraps each item
 * in a Detalhe row and appends a Total row, then replaces the bound list in one step. Two filter
 * objects are kept: the filter panel's properties edit `filtro`, while the listing, the saved
 * preference and DescricoesDosFiltros use `filtroAplicado`. AplicaFiltro copies the first into the
 * second and CancelaFiltro copies the second back into the first. Each operation maps the view's
 * row indexes to items through `itens`, which skips the totals row, then calls the server or a
 * dialog on the view, patches the rows in place, and calls retotaliza so the totals row and the
 * footer follow the rows shown. Errors inside an operation are caught and passed to the view.
 */
using Cache = Facilities.Caches.Cache;
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using Newtonsoft.Json;
using PelvoVo.Interfaces;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// The receivables list: the filter (kept in the preference "ContasAReceberFiltro", which the
    /// summary screens also write before opening this one), the rows with a totals row at the end,
    /// and the operations on the selected rows.
    /// </summary>
    public class ContasAReceberViewModel : VmBase
    {
        /// <summary>
        /// Dialogs, messages and the wait cursor all go through this view.
        /// </summary>
        private readonly IContasAReceberView view;
        /// <summary>
        /// Working copy that the filter panel's properties read and write; the listing ignores it
        /// until AplicaFiltro.
        /// </summary>
        private FiltroContasAReceberDTO filtro;
        /// <summary>
        /// The filter the current rows were loaded with and the one saved as the preference;
        /// DescricoesDosFiltros reads this one so its text matches the rows on screen.
        /// </summary>
        private FiltroContasAReceberDTO filtroAplicado;
        private string infoRodape;
        /// <summary>
        /// True while the working filter has edits that were neither applied nor cancelled.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        public ContasAReceberViewModel(IContasAReceberView view)
        {
            this.view = view;
            // A missing or empty preference falls back to a default filter.
            var salvo = Login.GetPreferencia("ContasAReceberFiltro");
            filtroAplicado = string.IsNullOrEmpty(salvo) ? new FiltroContasAReceberDTO() : JsonConvert.DeserializeObject<FiltroContasAReceberDTO>(salvo);
            // From here on the panel edits `filtro` while `filtroAplicado` stays as loaded; the
            // two are brought back into line only by AplicaFiltro or CancelaFiltro.
            filtro = filtroAplicado.Copia();
            // The view updates rows in place after a receipt or a compensation and resets the bindings: the totals follow.
            Detalhes.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset && !retotalizando) retotaliza(); };
            // The ListChanged handler above has to be attached before this first load, so that the
            // reset caused by Replace computes the totals and the footer.
            AtualizaListagem();
        }

        #region Permissões e parâmetros

        /// <summary>
        /// Inclusion passes if either permission id does; every other flag tests a single id, and
        /// some ids are shared, such as receipts and receipt templates, or the remittance file and
        /// the boleto email template.
        /// </summary>
        public bool IsInclusaoHabilitada => Login.PodeAcessar(170) || Login.PodeAcessar(1215);
        public bool IsAlteracaoHabilitada => Login.PodeAcessar(171);
        public bool IsExclusaoHabilitada => Login.PodeAcessar(172);
        public bool IsGeracaoDeArquivoDeRemessaHabilitada => Login.PodeAcessar(482);
        public bool IsEmissaoDeRecibosHabilitada => Login.PodeAcessar(174);
        public bool IsManutencaoDeModelosDeRecibosHabilitada => Login.PodeAcessar(174);
        public bool IsAlteracaoDeModeloDeEmailDeEnvioBoletosHabilitada => Login.PodeAcessar(482);
        /// <summary>
        /// Each of these reads the parameter cache on every get, so nothing is stored here and a
        /// new cache value shows up the next time the view reads the property.
        /// </summary>
        public bool IsUnidadeDeNegocioVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
        public bool IsCustomizacaoDORNEVO => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
        public bool IsNumeroDaLiquidacaoVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DA_LIQUIDACAO_VISIVEL");
        public bool IsNumeroDaDotacaoVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DA_DOTACAO_VISIVEL");
        /// <summary>
        /// Which extra columns are shown depends on the vertical: units for the agricultural one,
        /// departments and cost centres for the services one.
        /// </summary>
        public bool IsUnidadesVisiveis => Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsDepartamentosVisiveis => Cache.ParametroDeSistemaCache.IsVerticalServicos;
        public bool IsCentrosDeCustosVisiveis => Cache.ParametroDeSistemaCache.IsVerticalServicos;
        public bool IsContaCorrenteVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CONTA_CORRENTE_EM_CONTAS_A_RECEBER");
        public bool IsIdOrigemVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("ID_ORIGEM_EM_CONTAS_A_RECEBER");
        public bool IsVerticalAgricola => Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsProtestarVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_PROTESTAR_VISIVEL");
        public bool IsUtilizaContasCorrentesCorporativas => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS");

        #endregion

        #region Listagem

        /// <summary>
        /// After a load the last element is the totals row; `itens`, `insere` and `atualizaRodape`
        /// rely on that position or on the `total` reference.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();

        public List<int> IndicesDasContasSelecionadas { get; set; } = new List<int>();

        /// <summary>
        /// The list is loaded when the view model is made, before the view listens: a new
        /// listener is told the footer at once, so it shows the totals of what was loaded.
        /// </summary>
        public new event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Only the subscriber being added receives this extra InfoRodape notification;
            // listeners already attached are not notified again.
            add
            {
                base.PropertyChanged += value;
                value?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(InfoRodape)));
            }
            remove => base.PropertyChanged -= value;
        }

        public string InfoRodape
        {
            get => infoRodape;
            // The setter is private because the footer is only ever produced by atualizaRodape.
            private set { infoRodape = value; notify(nameof(InfoRodape)); }
        }

        public void AtualizaCache()
        {
            // Drops the locally cached bank accounts, the list in which EmiteBoletos looks up the
            // account of the boletos.
            CacheLocal.ContasCorrentes = null;
        }

        public void AtualizaListagem()
        {
            try
            {
                // The finally block restores the cursor whether the load succeeds or fails.
                view.showWaitCursor();
                // Uses the applied filter, not the working one, so unapplied panel edits never
                // change what is listed.
                var dto = Financeiro2.ListaContasAReceber(Login.SessionId, filtroAplicado);
                var detalhes = dto.Itens.Select(i => new Detalhe(i)).ToList();
                // The totals row is kept in `total` so later code can recognise it by reference
                // and not by its content.
                total = new Total(totaliza(dto.Itens));
                // Appended after the accounts so that it is the last row, which the index checks
                // in `itens` and `insere` expect.
                detalhes.Add(total);
                // the list's reset recomputes the totals row and the footer
                Detalhes.Replace(detalhes);
            }
            catch (Exception ex)
            {
                // If the server call fails, the rows already shown are left in place.
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Sums the five money columns into an item whose Id stays 0, and Detalhe uses that Id to
        /// blank the dates, the alert and the protest columns of the totals row. An empty input
        /// gives zeros. For example, items with Valor 100 and 250.50 give a Valor of 350.50.
        /// </summary>
        private static ContasAReceberDTO.Item totaliza(IEnumerable<ContasAReceberDTO.Item> itens) => new ContasAReceberDTO.Item
        {
            NomeDoCliente = "TOTAL",
            ValorPrincipal = itens.Sum(i => i.ValorPrincipal),
            Valor = itens.Sum(i => i.Valor),
            ValorRecebido = itens.Sum(i => i.ValorRecebido),
            SaldoAReceber = itens.Sum(i => i.SaldoAReceber),
            ValorPrincipalRecebido = itens.Sum(i => i.ValorPrincipalRecebido),
        };

        /// <summary>
        /// Builds the footer from every row except the totals row. The amounts use the #,##0.00
        /// pattern with the current culture's separators, so three rows whose Valor is 100, 200 and
        /// 1000 give "3 conta(s)   Valor: 1,300.00 …" with a comma for grouping and a point for
        /// decimals in an English culture.
        /// </summary>
        private void atualizaRodape()
        {
            var contas = Detalhes.Where(d => d != total).ToList();
            InfoRodape = $"{contas.Count} conta(s)   Valor: {contas.Sum(d => d.Item.Valor):#,##0.00}   Recebido: {contas.Sum(d => d.Item.ValorRecebido):#,##0.00}   Saldo a receber: {contas.Sum(d => d.Item.SaldoAReceber):#,##0.00}";
        }

        /// <summary>The totals row of the last listing.</summary>
        private Detalhe total;
        /// <summary>
        /// Set while retotaliza's own ResetBindings runs, so the ListChanged handler does not call
        /// retotaliza again from inside it, which would otherwise repeat without end.
        /// </summary>
        private bool retotalizando;

        /// <summary>Recomputes the totals row over the rows shown after rows were changed in place.</summary>
        private void retotaliza()
        {
            // Before the first successful load there is no totals row to update, and the footer is
            // left as it was.
            if (total == null) return;
            // Sums the rows currently in the list, so rows that were inserted, removed or edited
            // in place are all counted.
            var novo = totaliza(Detalhes.Where(d => d != total).Select(d => d.Item));
            // The existing Item object is overwritten rather than replaced, so `total` still
            // points at the row that is in the list.
            total.Item.ValorPrincipal = novo.ValorPrincipal;
            total.Item.Valor = novo.Valor;
            total.Item.ValorRecebido = novo.ValorRecebido;
            total.Item.SaldoAReceber = novo.SaldoAReceber;
            total.Item.ValorPrincipalRecebido = novo.ValorPrincipalRecebido;
            retotalizando = true;
            try { Detalhes.ResetBindings(); }
            finally { retotalizando = false; }
            // The footer is rebuilt after the totals row, from the same rows.
            atualizaRodape();
        }

        /// <summary>The items at the indexes given, leaving out the totals row.</summary>
        private List<ContasAReceberDTO.Item> itens(IEnumerable<int> indices) =>
            (indices ?? Enumerable.Empty<int>()).Where(i => i >= 0 && i < Detalhes.Count - 1).Select(i => Detalhes[i].Item).ToList();

        /// <summary>
        /// Wraps an entity in a new row placed just before the totals row. With Count 5 it is
        /// inserted at index 4 and the totals row moves to 5; with an empty list Math.Max makes the
        /// index 0.
        /// </summary>
        private void insere(ContaAReceber conta)
        {
            var item = new ContasAReceberDTO.Item();
            adapta(conta, item);
            Detalhes.InsertNewItem(Math.Max(Detalhes.Count - 1, 0), new Detalhe(item));
        }

        /// <summary>
        /// Copies the entity's fields into an existing item in place and looks up the display names
        /// in the caches, so a missing cache entry leaves the name null. Fields it does not set,
        /// such as QuantidadeDeAnotacoes or NomeDaContaCorrente, keep whatever the item had before,
        /// which for a freshly inserted item is the default.
        /// </summary>
        private static void adapta(ContaAReceber conta, ContasAReceberDTO.Item item)
        {
            var cliente = Cache.ClienteFornecedorCache.Consulta(conta.IdCliente);
            item.Id = conta.Id;
            item.Tipo = conta.Tipo;
            item.IdEmpresa = conta.IdEmpresa;
            item.NomeDaEmpresa = Cache.EmpresaCache.Consulta(conta.IdEmpresa)?.Nome;
            item.IdCliente = conta.IdCliente;
            item.NomeDoCliente = cliente?.Nome;
            item.NomeFantasiaDoCliente = cliente?.NomeFantasia;
            item.IdUnidadeDeNegocio = conta.IdUnidadeDeNegocio;
            item.NomeDaUnidadeDeNegocio = conta.NomeDaUnidadeDeNegocio;
            item.IdFatura = conta.IdFatura;
            item.IdMoeda = conta.IdMoeda;
            item.NomeDaMoeda = Cache.MoedaCache.Consulta(conta.IdMoeda)?.Nome;
            // The exchange situation is resolved from its name; when nothing matches, the id
            // becomes 0.
            item.SituacaoDoCambio = Constants.VO.SituacaoDeCambioVO.Situacao(conta.NomeDaSituacaoDoCambio);
            item.IdSituacaoDoCambio = item.SituacaoDoCambio?.Id ?? 0;
            item.DataEmissao = conta.DataEmissao;
            item.DataVencimento = conta.DataVencimento;
            item.DataFluxoDeCaixa = conta.DataFluxoDeCaixa;
            item.DataDoUltimoRecebimento = conta.DataDoUltimoRecebimento;
            item.NumeroDocumento = conta.NumeroDocumento;
            item.NumeroParcela = conta.NumeroParcela;
            item.NossoNumero = conta.NossoNumero;
            item.NumerosDosContratos = conta.NumerosDosContratos;
            item.NumeroDaLiquidacao = conta.NumeroDaLiquidacao;
            item.NumeroDaDotacao = conta.NumeroDaDotacao;
            item.Observacoes = conta.Observacoes;
            item.ValorPrincipal = conta.ValorPrincipal;
            item.Valor = conta.Valor;
            item.ValorRecebido = conta.ValorRecebido;
            item.ValorPrincipalRecebido = conta.ValorPrincipalRecebido;
            item.SaldoAReceber = conta.SaldoAReceber;
            item.SaldoDeAdiantamentos = conta.SaldoDeAdiantamentos;
            item.ValorTotalEmMoedaEstrangeira = conta.ValorTotalEmMoedaEstrangeira;
            item.IsProtestar = conta.IsProtestar;
            item.DiasProtesto = conta.DiasProtesto;
        }

        #endregion

        #region Filtro

        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            set { isBotoesDoFiltroVisiveis = value; notify(nameof(IsBotoesDoFiltroVisiveis)); }
        }

        /// <summary>
        /// Every filter edit goes through here: it raises the listed properties and then shows the
        /// apply and cancel buttons.
        /// </summary>
        private void alteraFiltro(params string[] propriedades)
        {
            foreach (var propriedade in propriedades)
                notify(propriedade);
            IsBotoesDoFiltroVisiveis = true;
        }

        /// <summary>
        /// Each setter changes only the working filter, raises its own name and shows the filter
        /// buttons.
        /// </summary>
        public bool IsFiltrarTipos { get => filtro.IsFiltrarTipos; set { filtro.IsFiltrarTipos = value; alteraFiltro(nameof(IsFiltrarTipos)); } }
        public bool IsFiltrarSituacoes { get => filtro.IsFiltrarSituacoes; set { filtro.IsFiltrarSituacoes = value; alteraFiltro(nameof(IsFiltrarSituacoes)); } }
        public bool IsFiltrarEmpresas { get => filtro.IsFiltrarEmpresas; set { filtro.IsFiltrarEmpresas = value; alteraFiltro(nameof(IsFiltrarEmpresas)); } }
        public bool IsFiltrarClientesDORNEVO { get => filtro.IsFiltrarClientesDORNEVO; set { filtro.IsFiltrarClientesDORNEVO = value; alteraFiltro(nameof(IsFiltrarClientesDORNEVO)); } }
        public bool IsFiltrarClientes { get => filtro.IsFiltrarClientes; set { filtro.IsFiltrarClientes = value; alteraFiltro(nameof(IsFiltrarClientes)); } }
        public bool IsFiltrarUnidadesDeNegocio { get => filtro.IsFiltrarUnidadesDeNegocio; set { filtro.IsFiltrarUnidadesDeNegocio = value; alteraFiltro(nameof(IsFiltrarUnidadesDeNegocio)); } }
        public bool IsFiltrarPeriodoDeEmissao { get => filtro.IsFiltrarPeriodoDeEmissao; set { filtro.IsFiltrarPeriodoDeEmissao = value; alteraFiltro(nameof(IsFiltrarPeriodoDeEmissao)); } }
        public bool IsFiltrarPeriodoDeVencimento { get => filtro.IsFiltrarPeriodoDeVencimento; set { filtro.IsFiltrarPeriodoDeVencimento = value; alteraFiltro(nameof(IsFiltrarPeriodoDeVencimento)); } }
        public bool IsFiltrarPeriodoDeFluxo { get => filtro.IsFiltrarPeriodoDeFluxo; set { filtro.IsFiltrarPeriodoDeFluxo = value; alteraFiltro(nameof(IsFiltrarPeriodoDeFluxo)); } }
        public bool IsFiltrarPeriodoDeRecebimento { get => filtro.IsFiltrarPeriodoDeRecebimento; set { filtro.IsFiltrarPeriodoDeRecebimento = value; alteraFiltro(nameof(IsFiltrarPeriodoDeRecebimento)); } }

        /// <summary>
        /// These raise the Tipos or Situacoes summary text instead of their own name.
        /// </summary>
        public bool IsConsiderarPrevisoes { get => filtro.IsConsiderarPrevisoes; set { filtro.IsConsiderarPrevisoes = value; alteraFiltro(nameof(Tipos)); } }
        public bool IsConsiderarTitulos { get => filtro.IsConsiderarTitulos; set { filtro.IsConsiderarTitulos = value; alteraFiltro(nameof(Tipos)); } }
        public bool IsConsiderarQuitados { get => filtro.IsConsiderarQuitados; set { filtro.IsConsiderarQuitados = value; alteraFiltro(nameof(Situacoes)); } }
        public bool IsConsiderarComSaldoAReceber { get => filtro.IsConsiderarComSaldoAReceber; set { filtro.IsConsiderarComSaldoAReceber = value; alteraFiltro(nameof(Situacoes)); } }

        /// <summary>
        /// Joins the chosen labels: both chosen give "Previsões, Títulos", and none chosen gives an
        /// empty string.
        /// </summary>
        public string Tipos => string.Join(", ", new[] { filtro.IsConsiderarPrevisoes ? "Previsões" : null, filtro.IsConsiderarTitulos ? "Títulos" : null }.Where(t => t != null));
        public string Situacoes => string.Join(", ", new[] { filtro.IsConsiderarComSaldoAReceber ? "Com saldo a receber" : null, filtro.IsConsiderarQuitados ? "Quitados" : null }.Where(t => t != null));
        /// <summary>
        /// Names come from the full cache lists of companies, clients and units, not only from the
        /// active ones.
        /// </summary>
        public string NomesDasEmpresas => nomes(Cache.EmpresaCache.Empresas.Select(e => (e.Id, e.Nome)), filtro.IdsEmpresas, "Empresas");
        public string NomesDosClientes => nomes(Cache.ClienteFornecedorCache.ClientesFornecedores.Select(c => (c.Id, c.Nome)), filtro.IdsClientes, "Clientes");
        public string NomesDosClientesDORNEVO => nomes(Cache.ClienteFornecedorCache.ClientesFornecedores.Select(c => (c.Id, c.Nome)), filtro.IdsClientesDORNEVO, "Clientes DORNEVO");
        public string NomesDasUnidadesDeNegocio => nomes(Cache.UnidadeDeNegocioCache.Unidades.Select(u => (u.Id, u.Nome)), filtro.IdsUnidadesDeNegocio, "Unidades de negócio");
        public string PeriodoDeEmissao => "Emissão: " + filtro.PeriodoDeEmissao;
        public string PeriodoDeVencimento => "Vencimento: " + filtro.PeriodoDeVencimento;
        public string PeriodoDeFluxo => "Fluxo de caixa: " + filtro.PeriodoDeFluxo;
        public string PeriodoDeRecebimento => "Recebimento: " + filtro.PeriodoDeRecebimento;

        private static string nomes(IEnumerable<(int Id, string Nome)> registros, List<int> ids, string rotulo)
        {
            if (ids == null || ids.Count == 0) return rotulo + ": todos";
            var selecionados = registros.Where(r => ids.Contains(r.Id)).Select(r => r.Nome).ToList();
            return selecionados.Count > 2 ? $"{rotulo}: {selecionados.Count} selecionados" : rotulo + ": " + string.Join(", ", selecionados);
        }

        /// <summary>
        /// Describes the applied filter, adding one entry in a fixed order for each criterion it
        /// checks whose flag is on; ids or periods whose flag is off are not described.
        /// </summary>
        public List<string> DescricoesDosFiltros()
        {
            var descricoes = new List<string>();
            if (filtroAplicado.IsFiltrarTipos) descricoes.Add("Tipos: " + string.Join(", ", new[] { filtroAplicado.IsConsiderarPrevisoes ? "Previsões" : null, filtroAplicado.IsConsiderarTitulos ? "Títulos" : null }.Where(t => t != null)));
            if (filtroAplicado.IsFiltrarSituacoes) descricoes.Add("Situações: " + string.Join(", ", new[] { filtroAplicado.IsConsiderarComSaldoAReceber ? "Com saldo a receber" : null, filtroAplicado.IsConsiderarQuitados ? "Quitados" : null }.Where(t => t != null)));
            if (filtroAplicado.IsFiltrarEmpresas) descricoes.Add(nomes(Cache.EmpresaCache.Empresas.Select(e => (e.Id, e.Nome)), filtroAplicado.IdsEmpresas, "Empresas"));
            if (filtroAplicado.IsFiltrarClientes) descricoes.Add(nomes(Cache.ClienteFornecedorCache.ClientesFornecedores.Select(c => (c.Id, c.Nome)), filtroAplicado.IdsClientes, "Clientes"));
            if (filtroAplicado.IsFiltrarUnidadesDeNegocio) descricoes.Add(nomes(Cache.UnidadeDeNegocioCache.Unidades.Select(u => (u.Id, u.Nome)), filtroAplicado.IdsUnidadesDeNegocio, "Unidades de negócio"));
            if (filtroAplicado.IsFiltrarPeriodoDeEmissao) descricoes.Add("Emissão: " + filtroAplicado.PeriodoDeEmissao);
            if (filtroAplicado.IsFiltrarPeriodoDeVencimento) descricoes.Add("Vencimento: " + filtroAplicado.PeriodoDeVencimento);
            if (filtroAplicado.IsFiltrarPeriodoDeFluxo) descricoes.Add("Fluxo de caixa: " + filtroAplicado.PeriodoDeFluxo);
            if (filtroAplicado.IsFiltrarPeriodoDeRecebimento) descricoes.Add("Recebimento: " + filtroAplicado.PeriodoDeRecebimento);
            return descricoes;
        }

        /// <summary>
        /// The IsFiltrarTipos setter already shows the buttons; the extra call refreshes the Tipos
        /// text.
        /// </summary>
        public void SelecionaTipos()
        {
            IsFiltrarTipos = true;
            alteraFiltro(nameof(Tipos));
        }

        public void SelecionaSituacoes()
        {
            IsFiltrarSituacoes = true;
            alteraFiltro(nameof(Situacoes));
        }

        /// <summary>
        /// The current ids are passed to both the list factory and the dialog. Callers treat a null
        /// result as a cancelled dialog and leave the filter unchanged.
        /// </summary>
        private List<int> selecionaIds<T>(string titulo, IEnumerable<T> registros, List<int> ids)
        {
            var itens = new ExtendedSelectableListFactory().Create(registros, ids);
            return view.SelecionaMultiplosItens(titulo, itens, ids, true);
        }

        public void SelecionaEmpresas()
        {
            // Only active companies are offered, but NomesDasEmpresas names ids from every
            // company, so an inactive one chosen earlier still shows its name.
            var ids = selecionaIds("Selecione as empresas", Cache.EmpresaCache.EmpresasAtivas, filtro.IdsEmpresas);
            if (ids == null) return;
            filtro.IdsEmpresas = ids;
            // Selecting companies switches that criterion on, and the setter raises its own name
            // as well.
            IsFiltrarEmpresas = true;
            alteraFiltro(nameof(NomesDasEmpresas));
        }

        public void SelecionaClientes()
        {
            var ids = selecionaIds("Selecione os clientes", Cache.ClienteFornecedorCache.ClientesAtivos, filtro.IdsClientes);
            if (ids == null) return;
            filtro.IdsClientes = ids;
            IsFiltrarClientes = true;
            alteraFiltro(nameof(NomesDosClientes));
        }

        public void SelecionaClientesDORNEVO()
        {
            // Offers the same active clients as SelecionaClientes but stores the choice in a
            // separate id list.
            var ids = selecionaIds("Selecione os clientes", Cache.ClienteFornecedorCache.ClientesAtivos, filtro.IdsClientesDORNEVO);
            if (ids == null) return;
            filtro.IdsClientesDORNEVO = ids;
            IsFiltrarClientesDORNEVO = true;
            alteraFiltro(nameof(NomesDosClientesDORNEVO));
        }

        public void SelecionaUnidadesDeNegocio()
        {
            // Every business unit in the cache is offered, with no active-only filtering.
            var ids = selecionaIds("Selecione as unidades de negócio", Cache.UnidadeDeNegocioCache.Unidades, filtro.IdsUnidadesDeNegocio);
            if (ids == null) return;
            filtro.IdsUnidadesDeNegocio = ids;
            IsFiltrarUnidadesDeNegocio = true;
            alteraFiltro(nameof(NomesDasUnidadesDeNegocio));
        }

        public void SelecionaPeriodoDeEmissao()
        {
            // The dialog works on the working filter's period; a false return leaves the flag and
            // the buttons untouched.
            if (!view.EditaPeriodo(filtro.PeriodoDeEmissao)) return;
            IsFiltrarPeriodoDeEmissao = true;
            alteraFiltro(nameof(PeriodoDeEmissao));
        }

        public void SelecionaPeriodoDeVencimento()
        {
            if (!view.EditaPeriodo(filtro.PeriodoDeVencimento)) return;
            IsFiltrarPeriodoDeVencimento = true;
            alteraFiltro(nameof(PeriodoDeVencimento));
        }

        public void SelecionaPeriodoDeFluxo()
        {
            if (!view.EditaPeriodo(filtro.PeriodoDeFluxo)) return;
            IsFiltrarPeriodoDeFluxo = true;
            alteraFiltro(nameof(PeriodoDeFluxo));
        }

        public void SelecionaPeriodoDeRecebimento()
        {
            if (!view.EditaPeriodo(filtro.PeriodoDeRecebimento)) return;
            IsFiltrarPeriodoDeRecebimento = true;
            alteraFiltro(nameof(PeriodoDeRecebimento));
        }

        /// <summary>
        /// The order matters: the copy becomes the applied filter, it is saved as the JSON the
        /// constructor reads next time, and only then is the list reloaded. The preference is
        /// therefore kept even when the reload fails.
        /// </summary>
        public void AplicaFiltro()
        {
            filtroAplicado = filtro.Copia();
            Login.SetPreferencia("ContasAReceberFiltro", JsonConvert.SerializeObject(filtroAplicado));
            IsBotoesDoFiltroVisiveis = false;
            AtualizaListagem();
        }

        /// <summary>
        /// Returns the working filter to the applied one and re-raises the panel's properties so
        /// the controls show the restored values.
        /// </summary>
        public void CancelaFiltro()
        {
            filtro = filtroAplicado.Copia();
            // Found by reflection from their name prefixes; a filter property whose name starts
            // otherwise has to be raised by hand, as Tipos and Situacoes are below.
            foreach (var propriedade in typeof(ContasAReceberViewModel).GetProperties().Where(p => p.Name.StartsWith("IsFiltrar") || p.Name.StartsWith("Nomes") || p.Name.StartsWith("Periodo")))
                notify(propriedade.Name);
            notify(nameof(Tipos));
            notify(nameof(Situacoes));
            IsBotoesDoFiltroVisiveis = false;
        }

        #endregion

        #region Inclusão, alteração, consulta e exclusão

        /// <summary>
        /// Defaults for a new receivable: type "Titulo", currency id 1, today for all three dates,
        /// the company filled in only when exactly one is active (otherwise 0), and today's
        /// agricultural year when the cache has one (otherwise id 0).
        /// </summary>
        private static ContaAReceber novaConta()
        {
            var anoAgricola = Cache.AnoAgricolaCache.Consulta(DateTime.Today);
            return new ContaAReceber
            {
                Tipo = "Titulo",
                IdMoeda = 1,
                DataEmissao = DateTime.Today,
                DataVencimento = DateTime.Today,
                DataFluxoDeCaixa = DateTime.Today,
                IdEmpresa = Cache.EmpresaCache.EmpresasAtivas.Count == 1 ? Cache.EmpresaCache.EmpresasAtivas[0].Id : 0,
                IdAnoAgricola = anoAgricola?.Id ?? 0,
                NomeDoAnoAgricola = anoAgricola?.AnoFormatado,
            };
        }

        /// <summary>A copy of the receivable with its id and what was received cleared, to be saved as a new one.</summary>
        private static ContaAReceber copiaComoNova(ContaAReceber conta)
        {
            // The copy loses its identity, timestamp, invoice, origin, bank number and every
            // received amount, and it gets an empty accounting entry; CalculaValores runs last,
            // after those amounts are zeroed.
            var copia = WebserviceClients.ErpServer.Copia<ContaAReceber>(conta);
            // Id 0, as in novaConta, so the copy is saved as a new receivable.
            copia.Id = 0;
            copia.TimeStamp = null;
            copia.IdFatura = null;
            copia.Origem = null;
            copia.NossoNumero = null;
            copia.DataDoUltimoRecebimento = null;
            copia.ValorPrincipalRecebido = copia.ValorDosDescontosAplicados = copia.ValorDaMultaRecebida = copia.ValorDosJurosRecebidos = 0;
            copia.ValorDeOutrosAcrescimosRecebidos = copia.ValorDaVariacaoCambialRecebida = 0;
            copia.LancamentoContabil = new LancamentoContabilDTO();
            copia.CalculaValores();
            return copia;
        }

        public void IncluiContaAReceber()
        {
            try
            {
                var conta = novaConta();
                // The following reload uses `conta.Id`, so it depends on the dialog having saved
                // the account and set its Id.
                if (!view.EditaContaAReceber(conta, false)) return;
                // Reloaded from the server so that the new row holds what was stored and not what
                // was typed.
                insere(Financeiro2.ConsultaContaAReceber(Login.SessionId, conta.Id));
                // Adds the new row to the totals and the footer.
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void IncluiContaAReceberParcelada(List<int> indices)
        {
            try
            {
                // The dialog returns the instalments it created, or null when cancelled; they are
                // inserted as returned, without a reload.
                var contas = view.EditaContaAReceberParcelada(novaConta(), false);
                if (contas == null) return;
                foreach (var conta in contas) insere(conta);
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void IncluiContaAReceberRecorrente(List<int> indices)
        {
            try
            {
                // A frequency has to be picked first, and its caption is what the recurrence
                // dialog receives. Cancelling either step changes nothing.
                var frequencia = view.SelecionaItem("Frequência", new[] { "Mensal", "Bimestral", "Trimestral", "Semestral", "Anual" }
                    .Select((f, i) => new SelectableItem(false, i, f)));
                if (frequencia == null) return;
                var contas = view.EditaContaAReceberRecorrente(novaConta(), frequencia.Caption);
                if (contas == null) return;
                foreach (var conta in contas) insere(conta);
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Acts on the first valid selected row. It reads the entity fresh, shows it, and in edit
        /// mode reloads it once more after a confirmed dialog and patches the same item, so the row
        /// keeps its position and selection.
        /// </summary>
        private void edita(List<int> indices, bool isModoConsulta)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                view.showWaitCursor();
                var conta = Financeiro2.ConsultaContaAReceber(Login.SessionId, item.Id);
                // The wait cursor covers only the fetch, not the time the dialog is open; the
                // finally block restores it after an error as well.
                view.showDefaultCursor();
                // In consultation mode the method returns after the dialog whatever its result, so
                // the row is never touched.
                if (!view.EditaContaAReceber(conta, isModoConsulta) || isModoConsulta) return;
                adapta(Financeiro2.ConsultaContaAReceber(Login.SessionId, conta.Id), item);
                retotaliza();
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
        /// Editing is checked against the permission here, while ConsultaContaAReceber has no
        /// check.
        /// </summary>
        public void AlteraContaAReceber(List<int> indices)
        {
            if (!IsAlteracaoHabilitada)
            {
                view.showMessage("Sem permissão!");
                return;
            }
            edita(indices, false);
        }

        public void ConsultaContaAReceber(List<int> indices) => edita(indices, true);

        public void ExcluiContasAReceber(List<int> indices)
        {
            try
            {
                // Thrown so that the catch below shows it the same way as a server error.
                if (!IsExclusaoHabilitada) throw new Exception("Sem permissão!");
                var selecionados = itens(indices);
                if (!selecionados.Any()) return;
                // A single row with any received value blocks the whole batch before the
                // confirmation is asked.
                if (selecionados.Any(i => i.ValorRecebido > 0))
                {
                    view.showInfo("Não é possível excluir contas com recebimentos!");
                    return;
                }
                if (!view.Confirma($"Confirma a exclusão de {selecionados.Count} conta(s) a receber?")) return;
                view.showWaitCursor();
                // One server call per row, and each row is removed right after its own delete; if
                // a call fails, the accounts already deleted stay deleted and their rows stay
                // removed.
                foreach (var item in selecionados)
                {
                    Financeiro2.ExcluiContaAReceber(Login.SessionId, item.Id);
                    // Found by reference to the item, because indexes shift as rows are removed.
                    Detalhes.RemoveItem(Detalhes.First(d => d.Item == item));
                }
                retotaliza();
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

        public void SalvaComoNovaContaAReceber(List<int> indices)
        {
            try
            {
                // The source row is left untouched; the copy becomes a new row after the dialog
                // saves it and it is reloaded by its new id.
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                var conta = copiaComoNova(Financeiro2.ConsultaContaAReceber(Login.SessionId, item.Id));
                if (!view.EditaContaAReceber(conta, false)) return;
                insere(Financeiro2.ConsultaContaAReceber(Login.SessionId, conta.Id));
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void SalvaComoNovaContaAReceberParcelada(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                // The instalments are built from a cleared copy of the selected account instead of
                // from novaConta's defaults.
                var contas = view.EditaContaAReceberParcelada(copiaComoNova(Financeiro2.ConsultaContaAReceber(Login.SessionId, item.Id)), false);
                if (contas == null) return;
                foreach (var conta in contas) insere(conta);
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void SalvaComoNovaContaAReceberRecorrente(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                // Same frequency step as IncluiContaAReceberRecorrente, applied to a cleared copy
                // of the selected account.
                var frequencia = view.SelecionaItem("Frequência", new[] { "Mensal", "Bimestral", "Trimestral", "Semestral", "Anual" }
                    .Select((f, i) => new SelectableItem(false, i, f)));
                if (frequencia == null) return;
                var contas = view.EditaContaAReceberRecorrente(copiaComoNova(Financeiro2.ConsultaContaAReceber(Login.SessionId, item.Id)), frequencia.Caption);
                if (contas == null) return;
                foreach (var conta in contas) insere(conta);
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        #region Vencimento e fluxo de caixa

        public void AlteraVencimentos(List<int> indices)
        {
            try
            {
                var selecionados = itens(indices);
                if (!selecionados.Any()) return;
                // The dialog receives, for each account, the principal still to be received, read
                // fresh from the server rather than from the row.
                var contas = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, selecionados.Select(i => i.Id).ToArray());
                var alteracao = new AlteracaoDeVencimentoDeContasAReceberDTO
                {
                    ContasAReceber = new ExtendedBindingList<AlteracaoDeVencimentoDeContasAReceberDTO.ContaAReceberDTO>(contas.Select(c => new AlteracaoDeVencimentoDeContasAReceberDTO.ContaAReceberDTO
                    {
                        Id = c.Id,
                        NomeDoCliente = c.NomeDoCliente,
                        NumeroDocumento = c.NumeroDocumento,
                        NumeroParcela = c.NumeroParcela,
                        DataDeEmissao = c.DataEmissao,
                        DataVencimento = c.DataVencimento,
                        IsPrevisao = c.IsPrevisao,
                        IsTitulo = c.IsTitulo,
                        ValorPrincipal = c.ValorPrincipalAReceber,
                    }))
                };
                if (!view.EditaVencimento(alteracao)) return;
                // After a confirmed change the same ids are read again and the rows are patched in
                // place; an account missing from this read keeps its old values.
                var atualizadas = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, selecionados.Select(i => i.Id).ToArray()).ToDictionary(c => c.Id);
                foreach (var item in selecionados)
                    if (atualizadas.TryGetValue(item.Id, out var conta)) adapta(conta, item);
                retotaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void AlteraDataDoFluxoDeCaixa(List<int> indices)
        {
            try
            {
                var selecionados = itens(indices);
                if (!selecionados.Any()) return;
                var contas = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, selecionados.Select(i => i.Id).ToArray()).ToList();
                // A null date means the dialog was cancelled.
                var data = view.EditaDataDoFluxoDeCaixa(contas);
                if (data == null) return;
                foreach (var item in selecionados) item.DataFluxoDeCaixa = data.Value;
                // The reset also runs retotaliza through the handler set in the constructor.
                Detalhes.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        #region Recibos, anotações e anexos

        public void EmiteRecibo(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                // A zero or negative received amount stops the receipt before any server call.
                if (item.ValorRecebido <= 0)
                {
                    view.showInfo("Não há recebimentos para esta conta!");
                    return;
                }
                // If the company is not in the cache, the receipt is shown without a logo.
                var empresa = Cache.EmpresaCache.Consulta(item.IdEmpresa);
                // As for a payable: the receivable's receipt, or one generated from the template chosen.
                var recibo = Financeiro3.ConsultaRecibo(Login.SessionId, "Conta a Receber", item.Id);
                if (recibo == null)
                {
                    var modelo = view.SelecionaItem("Selecione o modelo", new ExtendedSelectableListFactory().Create(Cache.ModeloDeDocumentoCache.Lista("RECIBO")));
                    if (modelo == null) return;
                    recibo = Financeiro3.GeraReciboDeContaAReceber(Login.SessionId, item.Id, modelo.Id);
                }
                view.EditaRecibo(recibo, empresa?.Logotipo);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void IncluiAnotacao(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                // The annotation comes pre-filled with the origin, the row's id, the current time
                // and the logged-in user, and is saved only after the dialog confirms.
                var anotacao = new AnotacaoDTO { Origem = "Conta a Receber", IdOrigem = item.Id, Data = DateTime.Now, NomeDoUsuario = Login.NomeDoUsuario };
                if (!view.IncluiAnotacao(anotacao)) return;
                Financeiro2.SalvaAnotacao(Login.SessionId, anotacao);
                // Counted locally so the annotation icon changes at once: going from 0 to 1
                // switches ImagemAnotacoes to the exclamation image without a reload.
                item.QuantidadeDeAnotacoes++;
                Detalhes.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaAnotacoes(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                view.ConsultaAnotacoes(Financeiro2.ListaAnotacoes(Login.SessionId, "Conta a Receber", item.Id));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void AnexaDocumentos(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                // The folder name joins the client name, the word VENCIMENTO, the due date as
                // dd/MM/yyyy and the document number.
                var nomeDaPasta = $"{item.NomeDoCliente} VENCIMENTO {item.DataVencimento:dd/MM/yyyy} {item.NumeroDocumento}";
                new GRBase.servicos.ImportadorDeDocumentosCompartilhados(view).Importa(nomeDaPasta, "Conta a Receber", item.Id);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaAnexos(List<int> indices)
        {
            try
            {
                var item = itens(indices).FirstOrDefault();
                if (item == null) return;
                // The title shown carries the receivable's id and the client name.
                view.ConsultaDocumentosVinculados($"Conta a receber {item.Id} - {item.NomeDoCliente}", "Conta a Receber", item.Id);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        #region Boletos

        public void GeraArquivoDeRemessaDeCobrancaBancaria(List<int> indices)
        {
            try
            {
                var selecionados = itens(indices);
                if (!selecionados.Any()) return;
                // Every selected row must belong to one company: rows from companies 1 and 2
                // together are refused.
                if (selecionados.Select(i => i.IdEmpresa).Distinct().Count() > 1)
                {
                    view.showInfo("Selecione contas de uma só empresa!");
                    return;
                }
                // Forecasts and rows with no balance left are refused, so only titles that still
                // have something to receive go into the file.
                if (selecionados.Any(i => i.Tipo == "Previsao" || i.SaldoAReceber <= 0))
                {
                    view.showInfo("Selecione apenas títulos com saldo a receber!");
                    return;
                }
                var contas = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, selecionados.Select(i => i.Id).ToArray()).ToList();
                // The file is generated for the single company checked above, from accounts read
                // fresh from the server.
                var boletos = view.GeraArquivoDeRemessa(selecionados.First().IdEmpresa, contas);
                if (boletos == null) return;
                foreach (var boleto in boletos)
                {
                    // Each returned boleto is matched to its row by account id, and boletos for
                    // accounts that were not selected are ignored.
                    var item = selecionados.FirstOrDefault(i => i.Id == boleto.IdContaAReceber);
                    if (item != null) item.NossoNumero = boleto.NossoNumeroCompleto;
                }
                // Shows the new bank numbers; the reset also re-totals through the constructor's
                // handler.
                Detalhes.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void EmiteBoletos(List<int> indices)
        {
            try
            {
                var selecionados = itens(indices);
                if (!selecionados.Any()) return;
                var ids = selecionados.Select(i => i.Id).ToList();
                view.showWaitCursor();
                // Boletos are looked up by the ids of the selected accounts; an account without a
                // boleto simply contributes none.
                var boletos = RestClient.Post<List<BoletoBancarioDTO>>("FinanceiroAPI/BoletosBancarios/ListaPelosIdsDasContasAReceber", ids);
                view.showDefaultCursor();
                if (boletos == null || !boletos.Any())
                {
                    view.showInfo("Não há boletos gerados para as contas selecionadas! Gere antes o arquivo de remessa.");
                    return;
                }
                var idsContasCorrentes = boletos.Select(b => b.IdContaCorrente).Distinct().ToList();
                // All boletos must share one bank account. Because the list is known to be
                // non-empty here, exactly one id remains below.
                if (idsContasCorrentes.Count > 1)
                {
                    view.showInfo("Selecione boletos de uma só conta corrente!");
                    return;
                }
                // The account is taken from the local cache and may be null when it is not there.
                var contaCorrente = CacheLocal.ContasCorrentes.FirstOrDefault(c => c.Id == idsContasCorrentes[0]);
                var contas = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, ids.ToArray()).ToList();
                view.EmiteBoletos(contaCorrente, boletos, contas);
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

        public void AlteraModeloDeEmailDeEnvioDeBoletos()
        {
            try
            {
                // With exactly one active company it is used directly; otherwise the view asks,
                // and a null answer cancels.
                var empresa = Cache.EmpresaCache.EmpresasAtivas.Count == 1 ? Cache.EmpresaCache.EmpresasAtivas.First() : view.SelecionaEmpresa();
                if (empresa == null) return;
                var contasDeEmail = CacheLocal.ContasDeEmail.OrderBy(c => c.Descricao).ToList();
                // Uses the saved "Boleto bancário" template of the company or, if there is none, a
                // new one for it; it is saved only after the dialog confirms.
                var modelo = RestClient.Get<ModeloDeEmailDTO>("AdministracaoAPI/ModelosDeEmail/Modelo", "Boleto bancário", empresa.Id)
                    ?? new ModeloDeEmailDTO { IdEmpresa = empresa.Id, Tipo = "Boleto bancário" };
                if (!view.EditaModeloDeEmailDeEnvioDeBoletos(contasDeEmail, modelo, Constants.Constants.VariaveisDeBoletosBancarios.Variaveis)) return;
                RestClient.Post("AdministracaoAPI/ModelosDeEmail/Salva", modelo);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        /// <summary>The totals row, of a type of its own: a search keeps it and a sort leaves it last (ExtendedBindingList), as the screen expects its last row to be.</summary>
        private class Total : Detalhe
        {
            public Total(ContasAReceberDTO.Item item) : base(item) { }
        }

        /// <summary>A row of the list: the item as the server lists it, and the alert shown beside it.</summary>
        public class Detalhe
        {
            public Detalhe(ContasAReceberDTO.Item item) { Item = item; }

            /// <summary>
            /// Hidden from bound grids that build their columns from properties; the rows expose
            /// the item's fields one by one below.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public ContasAReceberDTO.Item Item { get; }

            /// <summary>
            /// The red alarm appears exactly when MensagemAlerta is set.
            /// </summary>
            public System.Drawing.Image ImagemAlerta => MensagemAlerta == null ? GRBase.Properties.Resources.bullet_branco : GRBase.Properties.Resources.alarm_16dp_red;
            public System.Drawing.Image ImagemAnotacoes => Item.QuantidadeDeAnotacoes > 0 ? GRBase.Properties.Resources.exclamacao : GRBase.Properties.Resources.bullet_branco;

            /// <summary>
            /// Overdue means saved (Id above 0), with a balance left and due before today; the
            /// totals row has Id 0 and never gets an alert.
            /// </summary>
            public string MensagemAlerta => Item.Id > 0 && Item.SaldoAReceber > 0 && Item.DataVencimento < DateTime.Today ? "Título vencido!" : null;

            public int Id => Item.Id;
            public int? IdOrigem => Item.IdOrigem;
            public string Tipo => Item.Tipo;
            public int IdEmpresa => Item.IdEmpresa;
            public int IdCliente => Item.IdCliente;
            public int IdMoeda => Item.IdMoeda;
            /// <summary>
            /// The totals row has Id 0, so its date cells stay empty.
            /// </summary>
            public DateTime? DataVencimento => Item.Id == 0 ? (DateTime?)null : Item.DataVencimento;
            public DateTime? DataFluxoDeCaixa => Item.Id == 0 ? (DateTime?)null : Item.DataFluxoDeCaixa;
            public DateTime? DataEmissao => Item.DataEmissao;
            public int? IdFatura => Item.IdFatura;
            public string NumeroDoContratoDeVenda => Item.NumeroDoContratoDeVenda;
            public string NumeroDoPedido => Item.NumeroDoPedido;
            public string NumerosDosContratos => Item.NumerosDosContratos;
            public string NomeDoClienteFrotas => Item.NomeDoClienteFrotas;
            /// <summary>
            /// The totals row shows only "TOTAL"; other rows add the client code, as in "Name
            /// (42)".
            /// </summary>
            public string NomeECodigoDoCliente => Item.Id == 0 ? Item.NomeDoCliente : $"{Item.NomeDoCliente} ({Item.IdCliente})";
            public string NomeFantasiaDoCliente => Item.NomeFantasiaDoCliente;
            public string CnpjCpfDoCliente => Item.CnpjCpfDoCliente;
            public string InscricaoEstadual => Item.InscricaoEstadual;
            public string CategoriasDoCliente => Item.CategoriasDoCliente;
            public string Observacoes => Item.Observacoes;
            public string NomeDaEmpresa => Item.NomeDaEmpresa;
            public string NomeDaUnidadeDeNegocio => Item.NomeDaUnidadeDeNegocio;
            public string NumeroDocumento => Item.NumeroDocumento;
            public string NumeroParcela => Item.NumeroParcela;
            public string NossoNumero => Item.NossoNumero;
            public string NumeroDaLiquidacao => Item.NumeroDaLiquidacao;
            public string NumeroDaDotacao => Item.NumeroDaDotacao;
            public string NomeDaMoeda => Item.NomeDaMoeda;
            public decimal? ValorTotalEmMoedaEstrangeira => Item.ValorTotalEmMoedaEstrangeira;
            public string NomeDaSituacaoDoCambio => Item.SituacaoDoCambio?.Nome;
            public string NomesDosDepartamentos => Item.NomesDosDepartamentos;
            public string NomesDasUnidades => Item.NomesDasUnidades;
            public string NomesDosCentrosDeCustos => Item.NomesDosCentrosDeCustos;
            public decimal ValorPrincipal => Item.ValorPrincipal;
            public decimal ValorAcrescimosEDescontos => Item.ValorAcrescimosEDescontos;
            public decimal Valor => Item.Valor;
            public decimal ValorRecebido => Item.ValorRecebido;
            public decimal SaldoAReceber => Item.SaldoAReceber;
            public decimal ValorPrincipalRecebido => Item.ValorPrincipalRecebido;
            /// <summary>
            /// Computed here: a principal of 1000 with 400 received gives 600; on the totals row it
            /// uses the summed values.
            /// </summary>
            public decimal SaldoPrincipalAReceber => Item.ValorPrincipal - Item.ValorPrincipalRecebido;
            public DateTime? DataDoUltimoRecebimento => Item.DataDoUltimoRecebimento;
            /// <summary>
            /// Uses the same test as MensagemAlerta and gives the whole days since the due date,
            /// the cast dropping any fraction: due three days before today gives 3.
            /// </summary>
            public int? DiasDeAtraso => Item.Id > 0 && Item.SaldoAReceber > 0 && Item.DataVencimento < DateTime.Today ? (int)(DateTime.Today - Item.DataVencimento).TotalDays : (int?)null;
            public string NomeDaContaCorrente => Item.NomeDaContaCorrente;
            public string FormaDeCobranca => Item.FormaDeCobranca;
            public string NomeDoBanco => Item.NomeDoBanco;
            public decimal SaldoDeAdiantamentos => Item.SaldoDeAdiantamentos;
            /// <summary>
            /// Empty for the totals row, otherwise "Sim" or "Não".
            /// </summary>
            public string Protestar => Item.Id == 0 ? null : Item.IsProtestar ? "Sim" : "Não";
            /// <summary>
            /// The number of days is shown only when the account is marked for protest.
            /// </summary>
            public int? DiasProtesto => Item.IsProtestar ? Item.DiasProtesto : (int?)null;
            public string DescricaoDaContaCredito => Item.DescricaoDaContaCredito;
        }
    }
}
