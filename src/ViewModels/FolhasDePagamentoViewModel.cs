/*
 * Drives a payroll-sheet screen. It loads a tree of year, month and category nodes and a filtered
 * list of sheets from REST endpoints. Each sheet becomes a FolhaVM row, and a final SumarioVM row
 * holds the total. Include, edit, view, delete, import, attachment and checked-status actions are
 * passed to the IFolhasDePagamentoView for dialogs, cursors and messages. The filter behind Ano,
 * Mes and Categoria serves both as the list query and as the defaults for new sheets. Atualiza
 * fills Arvore and the row list that later actions read, so it is expected to run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.servicos;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class FolhasDePagamentoViewModel : VmBase
    {
        /// <summary>
        /// Dialog filter strings in description|pattern pairs, handed to
        /// SelecionaArquivoParaImportacao to limit which files the user can pick.
        /// </summary>
        private const string tipoTxt = "Texto|*.txt";
        /// <summary>
        /// Offers both spreadsheet patterns in one dialog. Only ImportaFolhaDominioPorFuncionario
        /// uses it.
        /// </summary>
        private const string tipoXls = "Excel 97-2003|*.xls|Excel|*.xlsx";
        private const string tipoCsv = "Separado por ponto-e-vírgula|*.csv";
        /// <summary>
        /// All user interaction goes through this view: wait and default cursors, messages,
        /// confirmations, the sheet editor, file and item pickers, and tree node selection.
        /// </summary>
        private readonly IFolhasDePagamentoView view;

        /// <summary>
        /// Each permission flag asks Login.PodeAcessar with a fixed code on every read, so the
        /// guarded actions check rights at call time rather than at construction.
        /// </summary>
        public bool IsInclusaoHabilitada => Login.PodeAcessar(415);

        public bool IsAlteracaoHabilitada => Login.PodeAcessar(416);

        public bool IsExclusaoHabilitada => Login.PodeAcessar(417);

        public bool IsImportacaoHabilitada => Login.PodeAcessar(418);

        public bool IsConsultaDeParametrosHabilitada => Login.PodeAcessar(432);

        public bool IsConsultaDeLancamentosContabeisHabilitada => Login.PodeAcessar(60);

        /// <summary>
        /// The two checked-status flags make MarcaFolhasComoConferidas and
        /// MarcaFolhasComoNaoConferidas throw "Sem permissão!" when denied. Most other actions
        /// simply return.
        /// </summary>
        public bool IsMarcarComoConferidaHabilitada => Login.PodeAcessar(1136);

        public bool IsMarcarComoNaoConferidaHabilitada => Login.PodeAcessar(1137);

        /// <summary>
        /// Read from the system parameter cache on every access. When true, rows never show a
        /// pending mark and carregaFolhas hides the Imagem column.
        /// </summary>
        public bool IsDispensarConfFolha => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DISPENSAR_CONF_FOLHA");

        private string textoBusca;
        /// <summary>
        /// Server result of the last successful recuperaFolhas, which carregaFolhas turns into
        /// rows. A failed request leaves the previous contents in place.
        /// </summary>
        private List<FolhaDePagamentoProxy> folhas;
        /// <summary>
        /// Launch date confirmed in the last IncluiFolha, kept in memory and offered as the default
        /// for the next inclusion. Until then today's date is used.
        /// </summary>
        private DateTime? ultimaDataDeLancamento;
        /// <summary>
        /// The single filter instance behind Ano, Mes and Categoria. recuperaFolhas posts it
        /// unchanged as the request body.
        /// </summary>
        private readonly FiltroDaFolhaDePagamentoDTO filtro = new FiltroDaFolhaDePagamentoDTO();

        private ArvoreDeFolhasDePagamentoDTO arvore;

        /// <summary>
        /// One FolhaVM per sheet followed by one SumarioVM as the last item. Several actions treat
        /// Folhas.LastIndex as that summary row and ignore it.
        /// </summary>
        public ExtendedBindingList<FolhaVM> Folhas { get; } = new ExtendedBindingList<FolhaVM>();

        public ArvoreDeFolhasDePagamentoDTO Arvore
        {
            get => arvore;
            set
            {
                // Change notification fires only when the new tree differs by Equals from the
                // current one.
                if (Equals(arvore, value)) return;
                arvore = value;
                OnPropertyChanged();
            }
        }

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                // The ordinal comparison means a change of letter case alone still counts as a new
                // search text.
                if (string.Equals(textoBusca, value, StringComparison.Ordinal)) return;
                textoBusca = value;
                OnPropertyChanged();
                // Every accepted change searches the rows already loaded at once; no server
                // request is made.
                procuraFolhas();
            }
        }

        /// <summary>
        /// Setting Ano, Mes or Categoria only writes into filtro and notifies. The list stays as it
        /// is until RecuperaECarregaFolhas runs.
        /// </summary>
        public int? Ano
        {
            get => filtro.Ano;
            set
            {
                if (Ano == value) return;
                filtro.Ano = value;
                OnPropertyChanged();
            }
        }

        public int? Mes
        {
            get => filtro.Mes;
            set
            {
                if (Mes == value) return;
                filtro.Mes = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Null means no category filter. The import builders substitute "Salário Mensal" when it
        /// is null.
        /// </summary>
        public string Categoria
        {
            get => filtro.Categoria;
            set
            {
                if (string.Equals(Categoria, value, StringComparison.Ordinal)) return;
                filtro.Categoria = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only stores the view and switches to the wait cursor. The finally blocks of the loading
        /// methods called by Atualiza set the default cursor back.
        /// </summary>
        public FolhasDePagamentoViewModel(IFolhasDePagamentoView view)
        {
            this.view = view;
            view.showWaitCursor();
        }

        /// <summary>
        /// Full reload. The shared company, agricultural-year and client/supplier caches are
        /// refreshed, then the locally held event and parameter lists are cleared, then the tree
        /// and the sheet list are fetched and shown.
        /// </summary>
        public void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase> { new Cache.EmpresaCache(), new Cache.AnoAgricolaCache(), new Cache.ClienteFornecedorCache() });
            // IncluiFolha and the import builders read these two lists through CacheLocal after
            // this point.
            CacheLocal.EventosDeFolha = null;
            CacheLocal.ParametrosDeFolhaDePagamento = null;
            // The tree must be fetched before view.CarregaArvore shows it. Likewise recuperaFolhas
            // must fill folhas before carregaFolhas builds rows from it.
            recuperaArvore();
            view.CarregaArvore();
            recuperaFolhas();
            carregaFolhas();
        }

        /// <summary>
        /// Reloads the rows after a filter change without touching the tree or the caches.
        /// </summary>
        public void RecuperaECarregaFolhas()
        {
            recuperaFolhas();
            carregaFolhas();
        }

        /// <summary>
        /// Builds a blank sheet from the filter and cached defaults, lets the user edit it, then
        /// makes sure the tree has a node for it and selects that node.
        /// </summary>
        public void IncluiFolha()
        {
            try
            {
                // Without permission the call does nothing and shows no message.
                if (!IsInclusaoHabilitada) return;
                
                view.showWaitCursor();

                // Precondition: if any "Líquido a pagar" event lacks a credit account, the editor
                // never opens. The thrown text reaches the user through the catch and showMessage.
                if (CacheLocal.EventosDeFolha.Eventos.Any(e => e.Tipo == "Líquido a pagar" && !e.IdContaCreditoLiquidoAPagar.HasValue))
                    throw new Exception("Antes de realizar lançamentos nesta tela, é necessário vincular os eventos de valor líquido a pagar às respectivas contas contábeis no cadastro de eventos de folha de pagamento!");

                // Default company: the first active one ordered by RazaoSocial. With no active
                // company, First throws and the error is shown as a message.
                var empresa = Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.RazaoSocial).First();
                // Agricultural year in effect today. When none is found, IdAnoAgricola becomes 0
                // and the name null.
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(DateTime.Today);
                // Reference date is day 1 of the filter's month when both Ano and Mes are set. If
                // either is null, it is day 1 of the current month, even when the other one is
                // set.
                var folha = new FolhaDePagamentoDTO
                {
                    Categoria = Categoria,
                    DataDeReferencia = Ano.HasValue && Mes.HasValue ? new DateTime(Ano.Value, (int) Mes, 1) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1),
                    DataDeLancamento = ultimaDataDeLancamento ?? DateTime.Today,
                    IdEmpresa = empresa.Id,
                    Empresa = empresa,
                    IdAnoAgricola = anoAgricola?.Id ?? 0,
                    NomeDoAnoAgricola = anoAgricola?.AnoFormatado,
                    ContemProventos = true,
                    Proventos = new BindingList<FolhaDePagamentoDTO.Provento>(),
                    Descontos = new BindingList<FolhaDePagamentoDTO.Desconto>(),
                    Tributos = new BindingList<FolhaDePagamentoDTO.Tributo>(),
                    Itens = new BindingList<FolhaDePagamentoDTO.Item>(),
                    Compromissos = new BindingList<FolhaDePagamentoDTO.Compromisso>()
                };

                // Prefills one tributo per active event of that type. An event is skipped when its
                // debit or credit account is not found in ContaContabilCache.
                foreach (var evento in CacheLocal.EventosDeFolha.Eventos.Where(e => e.Tipo == "Tributo " && e.IsAtivo).ToList())
                {
                    var contaDebito = Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoTributo);
                    var contaCredito = Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoTributo);
                    if (contaDebito != null && contaCredito != null)
                    {
                        var tributo = new FolhaDePagamentoDTO.Tributo
                        {
                            Codigo               = evento.Codigo,
                            CodigoReduzidoDaContaCredito = contaCredito.CodigoReduzido,
                            CodigoReduzidoDaContaDebito  = contaDebito.CodigoReduzido,
                            IdContaCredito       = contaCredito.Id,
                            IdContaDebito        = contaDebito.Id,
                            IdEvento             = evento.Id,
                            Nome                 = evento.Nome,
                            NomeDaContaCredito   = contaCredito.Nome,
                            NomeDaContaDebito    = contaDebito.Nome
                        };
                        folha.Tributos.Add(tributo);
                    }
                }

                // The false argument opens the editor for editing. A false result means the user
                // cancelled, so ultimaDataDeLancamento and the tree stay untouched.
                if (!view.EditaFolha(folha, false)) return;

                // Remembered so the next new sheet starts with the launch date the user just
                // confirmed.
                this.ultimaDataDeLancamento = folha.DataDeLancamento;

                // A new year, month and category combination has no node yet, so the tree is
                // reloaded before selecting. Otherwise the loaded tree is reused.
                if (!isNodeExiste(folha.DataDeReferencia.Year, folha.DataDeReferencia.Month, folha.Categoria))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }

                view.SelecionaNode(folha.DataDeReferencia.Year, folha.DataDeReferencia.Month, folha.Categoria);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Edits the first selected row. When edit permission is missing it falls back to the
        /// read-only view of the same row.
        /// </summary>
        public void AlteraFolha(IEnumerable<int> indices)
        {
            try
            {
                // Index validation runs before the permission test. Any
                // ArgumentOutOfRangeException it raises is swallowed by the empty catch below.
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1, true);
                if (!IsAlteracaoHabilitada)
                {
                    ConsultaFolha(indices);
                    return;
                }
                // Only the first index is used. Selecting the summary row at LastIndex does
                // nothing.
                var i = indices.First();
                if (i == Folhas.LastIndex) return;

                var proxy = Folhas[i];

                view.showWaitCursor();
                // The row holds only the proxy, so the full sheet is fetched by Id. Its company is
                // then attached from the cache using the proxy's IdEmpresa.
                var folha = Financeiro3.ConsultaFolhaDePagamento(Login.SessionId, proxy.Id.Value);
                folha.Empresa = Cache.EmpresaCache.Consulta(proxy.IdEmpresa);
                // The cursor is reset before the modal editor opens, so the user does not edit
                // under a wait cursor.
                view.showDefaultCursor();

                if (!view.EditaFolha(folha, false)) return;

                // Copies the saved values into the row's proxy so the grid shows the edit without
                // a server reload. ResetBindings then redraws the rows, and the summary recomputes
                // its total on read.
                adapta(folha, proxy.Folha);
                Folhas.ResetBindings();
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Deletes the selected rows after confirmation. It returns silently without permission or
        /// on an out-of-range index.
        /// </summary>
        public void ExcluiFolhas(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoHabilitada) return;
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1);
                // Rows are captured before the confirmation dialog, so the same rows are deleted
                // and removed afterwards.
                var lista = indices.Select(i => Folhas[i]).ToList();
                if (!view.Confirma("Confirma exclusão?")) return;
                view.showWaitCursor();
                var ids = lista.Select(f => f.Folha.Id).ToList();
                // The server delete comes first. Rows leave the local list only if that call
                // returns without throwing.
                Financeiro3.ExcluiFolhasDePagamento(Login.SessionId, ids);
                Folhas.RemoveItens(lista);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Returns true only when a chosen text file was parsed, turned into a sheet and confirmed
        /// in the editor. It returns false on missing permission, no file, cancel or any error.
        /// </summary>
        public bool ImportaFolhaSage()
        {
            DataTransfer.DTO.FolhaDePagamentoDTO criaFolha(List<LancamentoFolhaSageDTO> lancamentos)
            {
                // An empty parse result aborts the import with a message instead of opening an
                // empty sheet.
                if (!lancamentos.Any()) throw new Exception("Nenhum lançamento foi encontrado!");
                var empresa = Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.RazaoSocial).First();
                // The first entry's date sets the launch date, the reference date (day 1 of its
                // month) and the agricultural year. Later entries' dates are not consulted.
                var data    = lancamentos.First().Data;
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(data);
                var folha = new FolhaDePagamentoDTO
                {
                    Categoria             = Categoria ?? "Salário Mensal",
                    DataDeReferencia      = new DateTime(data.Year, data.Month, 1),
                    DataDeLancamento      = data,
                    IdEmpresa             = empresa.Id,
                    Empresa               = empresa,
                    IdAnoAgricola         = anoAgricola?.Id ?? 0,
                    NomeDoAnoAgricola     = anoAgricola?.AnoFormatado,
                    ContemProventos       = false,
                    Proventos             = new BindingList<FolhaDePagamentoDTO.Provento>(),
                    Descontos             = new BindingList<FolhaDePagamentoDTO.Desconto>(),
                    Tributos              = new BindingList<FolhaDePagamentoDTO.Tributo>(),
                    Itens                 = new BindingList<FolhaDePagamentoDTO.Item>(),
                    Compromissos          = new BindingList<FolhaDePagamentoDTO.Compromisso>()
                };
                // Only active accounts at the highest Grau are candidates, keyed by
                // CodigoReduzido. Two such accounts sharing a code make ToDictionary throw, and
                // that error is shown as a message.
                var grau = Cache.ContaContabilCache.Contas.Max(c => c.Grau);
                var contas = Cache.ContaContabilCache.Contas.Where(id => id.Grau == grau && id.Ativa).ToDictionary(c => c.CodigoReduzido);
                foreach (var lanc in lancamentos)
                {
                    // Entries with neither a debit nor a credit value add no item.
                    if (!lanc.ValorDebito.HasValue && !lanc.ValorCredito.HasValue) continue;
                    // The account code is the debit code when it is positive, otherwise the credit
                    // code.
                    var codigo = lanc.Debito > 0 ? lanc.Debito : lanc.Credito;
                    // An unknown code falls back to an empty ContaContabilDTO. The item keeps the
                    // code but gets that object's default Id, and its name starts with the code
                    // and " - ".
                    var conta = contas.ContainsKey(codigo) ? contas[codigo] : new ContaContabilDTO();
                    // When the debit value is null or 0, the item is credit. For example, debit
                    // null and credit 150 give Valor 150 and "CREDITO", while debit 80 gives Valor
                    // 80 and "DEBITO". Both raw values are kept as read.
                    var item = new FolhaDePagamentoDTO.Item
                               {
                                   CodigoReduzido      = codigo,
                                   IdContaContabil     = conta.Id,
                                   NomeDaContaContabil = $"{codigo} - {conta.Nome}",
                                   ValorDebito         = lanc.ValorDebito,
                                   ValorCredito        = lanc.ValorCredito,
                                   Valor               = lanc.ValorDebito == 0 || !lanc.ValorDebito.HasValue ? lanc.ValorCredito.Value : lanc.ValorDebito.Value,
                                   Natureza            = lanc.ValorDebito == 0 || !lanc.ValorDebito.HasValue ? "CREDITO" :  "DEBITO"
                    };
                    folha.Itens.Add(item);
                }

                // Compromissos are derived from the local parameters and events after all items
                // exist. The item total is computed last.
                folha.CalculaCompromissos(CacheLocal.ParametrosDeFolhaDePagamento, CacheLocal.EventosDeFolha);
                folha.CalculaTotalDosItens();
                return folha;
            };
            try
            {
                if (!IsImportacaoHabilitada) return false;
                var arquivo = view.SelecionaArquivoParaImportacao(tipoTxt);
                if (arquivo == null) return false;
                view.showWaitCursor();
                // Parsing and sheet building sit inside the try, so a bad file or an empty result
                // reaches the user as a message.
                var parser     = new FolhaSageParser(arquivo);
                var lancamentos = parser.Parse();
                var folha      = criaFolha(lancamentos);
                // The cursor is restored before the modal editor, as in AlteraFolha.
                view.showDefaultCursor();
                if (!view.EditaFolha(folha, false)) return false;
                if (!isNodeExiste(folha.DataDeReferencia.Year, folha.DataDeReferencia.Month, folha.Categoria))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }
                view.SelecionaNode(folha.DataDeReferencia.Year, folha.DataDeReferencia.Month, folha.Categoria);
                return true;
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
                return false;
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// The view parses and saves this import. This method only gathers a text file and a
        /// category, then uses the returned start date to refresh and select the tree node.
        /// </summary>
        public void ImportaFolhaNasajon()
        {
            try
            {
                if (!IsImportacaoHabilitada) return;
                var arquivo = view.SelecionaArquivoParaImportacao(tipoTxt);
                if (arquivo == null) return;
                // Categories come from the constant list, wrapped as selectable items. A null pick
                // means the user cancelled, and the chosen Caption is used as the category.
                var lista = new ExtendedSelectableListFactory().Create(Constants.Constants.CategoriasDeFolhaDePagamento.Categorias);
                var item = view.SelecionaItem("Selecione a categoria", null, lista, false, false);
                if (item == null) return;
                var inicio = view.ImportaFolhaDePagamentoNasajon(arquivo, item.Caption);
                // Without a returned date, no node is selected and the tree is left as it is.
                if (!inicio.HasValue) return;
                // The returned date's year and month, together with the chosen category, locate
                // the node to select.
                if (!isNodeExiste(inicio.Value.Year, inicio.Value.Month, item.Caption))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }
                view.SelecionaNode(inicio.Value.Year, inicio.Value.Month, item.Caption);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Builds a sheet in memory from a parsed text file and opens it in the editor. Each parsed
        /// entry becomes a matching debit item and credit item.
        /// </summary>
        public void ImportaFolhaDominioPorCentroDeCustos()
        {
            DataTransfer.DTO.FolhaDePagamentoDTO criaFolha(List<LancamentoFolhaDominioDTO> lancamentos)
            {
                if (!lancamentos.Any()) throw new Exception("Nenhum lançamento foi encontrado!");
                var empresa = Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.RazaoSocial).First();
                var data    = lancamentos.First().Data;
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(data);
                var folha = new FolhaDePagamentoDTO
                {
                    Categoria             = Categoria ?? "Salário Mensal",
                    DataDeReferencia      = new DateTime(data.Year, data.Month, 1),
                    DataDeLancamento      = data,
                    IdEmpresa             = empresa.Id,
                    Empresa               = empresa,
                    IdAnoAgricola         = anoAgricola?.Id ?? 0,
                    NomeDoAnoAgricola     = anoAgricola?.AnoFormatado,
                    ContemProventos       = false,
                    Proventos             = new BindingList<FolhaDePagamentoDTO.Provento>(),
                    Descontos             = new BindingList<FolhaDePagamentoDTO.Desconto>(),
                    Tributos              = new BindingList<FolhaDePagamentoDTO.Tributo>(),
                    Itens                 = new BindingList<FolhaDePagamentoDTO.Item>(),
                    Compromissos          = new BindingList<FolhaDePagamentoDTO.Compromisso>()
                };

                // Candidate accounts are active, at the highest Grau, and have a positive numeric
                // ClassificacaoDestino. They are grouped by its integer value, so an account whose
                // ClassificacaoDestino is 42 is found under key 42.
                var grau = Cache.ContaContabilCache.Contas.Max(t => t.Grau);
                var contas = Cache.ContaContabilCache.Contas
                                 .Where(c => c.Grau == grau && c.Ativa
                                          && !string.IsNullOrEmpty(c.ClassificacaoDestino)
                                          && c.ClassificacaoDestino.IsPositiveInt()
                                          && c.ClassificacaoDestino.Length <= 9 // pois pode dar erro de conversão pra int
                                          && c.ClassificacaoDestino.ToInt() > 0)
                                 .ToLookup(u => u.ClassificacaoDestino.ToInt());
                // Maps an external account code to a plan account. When several share the key, the
                // lowest Classificacao wins. A missing key yields an empty group from the lookup
                // and throws a message naming the code.
                var item = new Func<int, string, decimal, FolhaDePagamentoDTO.Item>((codigoConta, natureza, valor) =>
                                                                                    {
                                                                                        var contaContabil = contas[codigoConta].OrderBy(c => c.Classificacao).FirstOrDefault();
                                                                                        if (contaContabil == null) 
                                                                                            throw new Exception($"A conta {codigoConta} não possui correspondente no plano de contas!");
                                                                                        // Only the value field matching the nature is
                                                                                        // filled; the other one stays null.
                                                                                        var i = new FolhaDePagamentoDTO.Item
                                                                                                {
                                                                                                    CodigoReduzido      = contaContabil.CodigoReduzido,
                                                                                                    IdContaContabil     = contaContabil.Id,
                                                                                                    Natureza            = natureza,
                                                                                                    NomeDaContaContabil = $"{contaContabil.CodigoReduzido} - {contaContabil.Nome}",
                                                                                                    Valor       = valor,
                                                                                                    ValorDebito = natureza == "DEBITO"  ? valor : (decimal?) null,
                                                                                                    ValorCredito = natureza == "CREDITO" ? valor : (decimal?) null
                                                                                                };
                                                                                        return i;
                                                                                    });
                // Each entry adds two items of the same value, so debits always equal credits. For
                // example, Valor 200 with debit code 10 and credit code 20 gives DEBITO 200 on the
                // account under key 10 and CREDITO 200 under key 20.
                foreach (var lanc in lancamentos)
                {
                    folha.Itens.Add(item(lanc.CodigoContaDebito, "DEBITO", lanc.Valor));
                    folha.Itens.Add(item(lanc.CodigoContaCredito, "CREDITO", lanc.Valor));
                }

                folha.CalculaCompromissos(CacheLocal.ParametrosDeFolhaDePagamento, CacheLocal.EventosDeFolha);
                folha.CalculaTotalDosItens();
                return folha;
            };
            try
            {
                if (!IsImportacaoHabilitada) return;
                var arquivo = view.SelecionaArquivoParaImportacao(tipoTxt);
                if (arquivo == null) return;
                // A parse or mapping error stops before the editor opens and is shown by the
                // catch.
                var lancamentos = FolhaDominioParser.Parse(arquivo);
                var folha      = criaFolha(lancamentos);
                view.showDefaultCursor();
                if (!view.EditaFolha(folha, false)) return;
                if (!isNodeExiste(folha.DataDeReferencia.Year, folha.DataDeReferencia.Month, folha.Categoria))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }
                view.SelecionaNode(folha.DataDeReferencia.Year, folha.DataDeReferencia.Month, folha.Categoria);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Same flow as the other view-driven imports, but the user picks a spreadsheet file using
        /// the tipoXls filter.
        /// </summary>
        public void ImportaFolhaDominioPorFuncionario()
        {
            try
            {
                if (!IsImportacaoHabilitada) return;
                var arquivo = view.SelecionaArquivoParaImportacao(tipoXls);
                if (arquivo == null) return;
                var lista = new ExtendedSelectableListFactory().Create(Constants.Constants.CategoriasDeFolhaDePagamento.Categorias);
                var item = view.SelecionaItem("Selecione a categoria", null, lista, false, false);
                if (item == null) return;
                // The view imports the spreadsheet under the chosen category and returns the start
                // date used to find the tree node, or null.
                var inicio = view.ImportaFolhaDePagamentoDominioPorFuncionario(arquivo, item.Caption);
                if (!inicio.HasValue) return;
                if (!isNodeExiste(inicio.Value.Year, inicio.Value.Month, item.Caption))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }
                view.SelecionaNode(inicio.Value.Year, inicio.Value.Month, item.Caption);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// View-driven import of a semicolon-separated file. The method only gathers the file and
        /// category, then refreshes and selects the tree node.
        /// </summary>
        public void ImportaFolhaQestor()
        {
            try
            {
                if (!IsImportacaoHabilitada) return;
                var arquivo = view.SelecionaArquivoParaImportacao(tipoCsv);
                if (arquivo == null) return;
                var lista = new ExtendedSelectableListFactory().Create(Constants.Constants.CategoriasDeFolhaDePagamento.Categorias);
                var item = view.SelecionaItem("Selecione a categoria", null, lista, false, false);
                if (item == null) return;
                var inicio = view.ImportaFolhaDePagamentoQestor(arquivo, item.Caption);
                if (!inicio.HasValue) return;
                if (!isNodeExiste(inicio.Value.Year, inicio.Value.Month, item.Caption))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }
                view.SelecionaNode(inicio.Value.Year, inicio.Value.Month, item.Caption);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Another semicolon-separated import with the same flow. Only the view method that reads
        /// the file differs.
        /// </summary>
        public void ImportaFolhaLayoutPadrao()
        {
            try
            {
                if (!IsImportacaoHabilitada) return;
                var arquivo = view.SelecionaArquivoParaImportacao(tipoCsv);
                if (arquivo == null) return;
                var lista = new ExtendedSelectableListFactory().Create(Constants.Constants.CategoriasDeFolhaDePagamento.Categorias);
                var item = view.SelecionaItem("Selecione a categoria", null, lista, false, false);
                if (item == null) return;
                var inicio = view.ImportaFolhaDePagamentoLayoutPadrao(arquivo, item.Caption);
                if (!inicio.HasValue) return;
                if (!isNodeExiste(inicio.Value.Year, inicio.Value.Month, item.Caption))
                {
                    recuperaArvore();
                    view.CarregaArvore();
                }
                view.SelecionaNode(inicio.Value.Year, inicio.Value.Month, item.Caption);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Opens the first selected sheet read-only. Unlike AlteraFolha, the company is looked up
        /// by the fetched sheet's own IdEmpresa.
        /// </summary>
        public void ConsultaFolha(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1, true);
                var i = indices.First();
                if (i == Folhas.LastIndex) return;

                var proxy = Folhas[i];
                
                view.showWaitCursor();
                var folha = Financeiro3.ConsultaFolhaDePagamento(Login.SessionId, proxy.Id.Value);
                folha.Empresa = Cache.EmpresaCache.Consulta(folha.IdEmpresa);
                view.showDefaultCursor();

                // The true argument opens the editor read-only. Its result is ignored and nothing
                // is copied back into the row.
                view.EditaFolha(folha, true);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Finds the accounting entry whose origin is "Folha Pgto" with this sheet's Id and shows
        /// it. Without permission it returns silently after the index check.
        /// </summary>
        public void ConsultaLancamentoContabil(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1, true);
                if (!IsConsultaDeLancamentosContabeisHabilitada) return;
                var i = indices.First();
                if (i == Folhas.LastIndex) return;
                var proxy = Folhas[i];
                var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "Folha Pgto", proxy.Id.Value);
                // A null result becomes a visible "not found" message instead of a silent no-op.
                if (lancamento == null) throw new Exception("Lançamento não encontrado!");
                view.ApresentaLancamentoContabil(lancamento);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Shows the transaction history recorded under type "Folha de pagamento" for the selected
        /// sheet's Id. For Id 12 the caption reads "Folha de pagamento 12".
        /// </summary>
        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1, true);
                var i = indices.First();
                if (i == Folhas.LastIndex) return;
                var proxy = Folhas[i];
                var descricao = $"Folha de pagamento {proxy.Id.Value}";
                view.ApresentaHistoricoDeTransacoes("Folha de pagamento", proxy.Id.Value, descricao);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Sorts the bound rows by the given property name under a wait cursor. Errors from the
        /// sort are shown as messages.
        /// </summary>
        public void OrdenaFolhas(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                Folhas.Sort(nomeDaPropriedade);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Uses only the first selected row. Documents are imported with the sheet's Historico,
        /// under type "Folha de Pagamento" and the sheet's Id.
        /// </summary>
        public void AnexaDocumentos(int[] indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Folhas.Count - 1, true);
                var i = indices.First();
                var folha = Folhas[i].Folha;
                new ImportadorDeDocumentosCompartilhados(view).Importa(folha.Historico, "Folha de Pagamento", folha.Id);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        /// <summary>
        /// Lists documents linked to the first selected sheet. The caption joins the sheet Id and
        /// the employee name.
        /// </summary>
        public void ConsultaAnexos(int[] indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Folhas.Count - 1, true);
                var i = indices.First();
                var folha = Folhas[i].Folha;
                var descricao = $"Folha de pagamento {folha.Id} - {folha.NomeDoFuncionario}";
                view.ConsultaDocumentosVinculados(descricao, "Folha de Pagamento", folha.Id);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        /// <summary>
        /// Marks the selected sheets as checked on the server and then in the loaded rows, after
        /// confirmation.
        /// </summary>
        public void MarcaFolhasComoConferidas(int[] indices)
        {
            try
            {
                if(!IsMarcarComoConferidaHabilitada) throw new Exception("Sem permissão!");
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1);
                var lista = indices.Select(i => Folhas[i]).ToList();
                if (!view.Confirma("Confirma alteração para conferida?")) return;

                view.showWaitCursor();
                var ids = lista.Select(f => f.Folha.Id).ToList();
                // The local flags change only after this POST returns without throwing, so a
                // failed call leaves the rows as they were.
                RestClient.Post("FinanceiroAPI/FolhasDePagamento/MarcaComoConferidas", ids);
                foreach (var folha in lista)
                {
                    folha.Folha.IsConferida = true;
                    // NotifyAll lets the grid redraw IsConferida, TextoPendencia and Imagem, which
                    // all read the flag just changed.
                    folha.NotifyAll();
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// The reverse of MarcaFolhasComoConferidas, with the same order: server POST first, then
        /// the local flags and row notifications.
        /// </summary>
        public void MarcaFolhasComoNaoConferidas(int[] indices)
        {
            try
            {
                if (!IsMarcarComoNaoConferidaHabilitada) throw new Exception("Sem permissão!");
                ValidadorDeIndices.Valida(indices, Folhas.LastIndex - 1);
                var lista = indices.Select(i => Folhas[i]).ToList();
                if (!view.Confirma("Confirma alteração para não conferida?")) return;

                view.showWaitCursor();
                var ids = lista.Select(f => f.Folha.Id).ToList();
                RestClient.Post("FinanceiroAPI/FolhasDePagamento/MarcaComoNaoConferidas", ids);
                foreach (var folha in lista)
                {
                    folha.Folha.IsConferida = false;
                    folha.NotifyAll();
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// On failure the message is shown and Arvore keeps its previous value. On success the
        /// setter notifies bindings.
        /// </summary>
        private void recuperaArvore()
        {
            try
            {
                view.showWaitCursor();
                Arvore = RestClient.Get<ArvoreDeFolhasDePagamentoDTO>("FinanceiroAPI/ArvoreDeFolhasDePagamento");
                view.showDefaultCursor();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void recuperaFolhas()
        {
            try
            {
                view.showWaitCursor();
                // When Ano, Mes and Categoria are all null, no request is sent and the list is
                // empty. Setting any one of them, for example only Ano, posts the whole filter.
                folhas = filtro.Ano != null || filtro.Mes != null || filtro.Categoria != null ? RestClient.Post<List<FolhaDePagamentoProxy>>("FinanceiroAPI/ListaFolhasDePagamento", filtro) : new List<FolhaDePagamentoProxy>();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Rebuilds the bound rows from folhas. The summary row goes last, and the Imagem column's
        /// visibility follows IsDispensarConfFolha.
        /// </summary>
        private void carregaFolhas()
        {
            try
            {
                // Change events are suspended while rows are cleared and added. One ResetBindings
                // after re-enabling them refreshes the grid once instead of on every add.
                Folhas.RaiseListChangedEvents = false;
                Folhas.ClearAll();
                // Read once so every row in this load gets the same setting, even if the parameter
                // changes during the loop.
                var isDispensarConfFolha = IsDispensarConfFolha;
                foreach (var folha in folhas)
                {
                    Folhas.AddItem(new FolhaVM(folha, isDispensarConfFolha));
                }
                // The summary keeps a reference to this list and recomputes its total on each
                // read.
                Folhas.AddItem(new SumarioVM(Folhas));
                Folhas.RaiseListChangedEvents = true;
                Folhas.ResetBindings();
                // The Imagem column is shown only while sheets still need to be checked.
                view.AtribuiVisibilidadeDeColuna("Imagem", !IsDispensarConfFolha);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Copies the edited sheet's header fields onto the row's proxy. The fields not listed keep
        /// the values loaded from the server. Empresa must be set on folha, because its Id and Nome
        /// are read here.
        /// </summary>
        private void adapta(FolhaDePagamentoDTO folha, FolhaDePagamentoProxy proxy)
        {
            proxy.Categoria           = folha.Categoria;
            proxy.DataDeReferencia    = folha.DataDeReferencia;
            proxy.Historico           = folha.Historico;
            proxy.Id                  = folha.Id;
            proxy.IdEmpresa           = folha.Empresa.Id;
            proxy.IdFuncionario       = folha.IdFuncionario;
            proxy.NomeDaEmpresa       = folha.Empresa.Nome;
            proxy.NomeDoCentroDeCusto = folha.NomeDoCentroDeCusto;
            proxy.NomeDoFuncionario   = folha.NomeDoFuncionario;
            proxy.ValorTotalLiquido   = folha.ValorTotalLiquido;
        }

        /// <summary>
        /// Searches only the rows already loaded, using the current textoBusca.
        /// </summary>
        private void procuraFolhas()
        {
            try
            {
                view.showWaitCursor();
                Folhas.Search(textoBusca);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Walks Arvore from year to month to category. It returns false at the first level with no
        /// match, and needs Arvore to be loaded.
        /// </summary>
        private bool isNodeExiste(int ano, int mes, string categoria)
        {
            var anoDTO = Arvore.Anos.FirstOrDefault(a => a.Ano == ano);
            if (anoDTO is null) return false;
            var mesDTO = anoDTO.Meses.FirstOrDefault(m => m.Mes == mes);
            if (mesDTO is null) return false;
            // The check compares against null, so a null category always yields false, whether or
            // not the month holds one.
            return mesDTO.Categorias.FirstOrDefault(c => c == categoria) != null;
        }

        /// <summary>
        /// A read-only grid row over a FolhaDePagamentoProxy. Every property reads the proxy live,
        /// so changes made by adapta or by the checked-status actions appear once the row is
        /// notified. The members are virtual so SumarioVM can blank them.
        /// </summary>
        public class FolhaVM: VmBase
        {
            private readonly bool isDispensarConfFolha;
            public FolhaDePagamentoProxy Folha { get; }
            public virtual int?          Id                  { get => Folha.Id; }
            public virtual int?          IdEmpresa           { get => Folha.IdEmpresa; }
            public virtual string        Categoria           { get => Folha.Categoria; }
            public virtual DateTime?     DataDeLancamento    { get => Folha.DataDeLancamento; }
            public virtual DateTime?     DataDeReferencia    { get => Folha.DataDeReferencia; }
            public virtual DateTime?     DataDeVencimento    { get => Folha.DataDeVencimento; }
            public virtual string        NomeDaEmpresa       { get => Folha.NomeDaEmpresa; }
            public virtual int?          IdFuncionario       { get => Folha.IdFuncionario; }
            public virtual string        NomeDoFuncionario   { get => Folha.NomeDoFuncionario; }
            /// <summary>
            /// The CPF is formatted for display through FormataCnpjCpf on each read.
            /// </summary>
            public virtual string        CpfDoFuncionario    { get => Folha.CpfDoFuncionario.FormataCnpjCpf(); }
            public virtual string        NomeDoCentroDeCusto { get => Folha.NomeDoCentroDeCusto; }
            public virtual string        Historico           { get => Folha.Historico; }

            /// <summary>
            /// The bank label appears only when an agency code exists. For example, CodigoDoBanco 1
            /// and NomeDoBanco "B" give "1 - B".
            /// </summary>
            public virtual string NomeDoBanco { get => Folha.CodigoDaAgencia != null ? Folha.CodigoDoBanco + " - " + Folha.NomeDoBanco : null; }
            public virtual string CodigoDaAgencia { get => Folha.CodigoDaAgencia; }
            public virtual string NumeroDaConta { get => Folha.NumeroDaConta; }
            public virtual string Operacao { get => Folha.Operacao; }
            public virtual string Variacao { get => Folha.Variacao; }
            public virtual string NomeDoFavorecido { get => Folha.NomeDoFavorecido; }
            public virtual string TipoDeConta { get => Folha.TipoDeConta; }
            public virtual string ChavesPix { get => Folha.ChavesPix; }

            public virtual decimal       ValorTotalLiquido   { get => Folha.ValorTotalLiquido; }
            /// <summary>
            /// Shows "Não" when the sheet is unchecked and "Sim" otherwise.
            /// </summary>
            public virtual string        IsConferida         { get => Folha.IsConferida == false ? "Não" : "Sim"; }
            /// <summary>
            /// Pending text appears only when checking is required and the sheet is unchecked. The
            /// icon flag and Imagem both follow it.
            /// </summary>
            public virtual string        TextoPendencia      { get => !isDispensarConfFolha && !Folha.IsConferida ? "Folha de pagamento não conferida!" : null; }
            public virtual bool          IsIconeDePendenciaVisivel { get => TextoPendencia != null; }
            public virtual Image         Imagem              { get => TextoPendencia != null ? GRBase.Properties.Resources.exclamacao : Presentation.Infra.Images.TransparentBitmap.Bitmap; }

            /// <summary>
            /// Leaves Folha null. SumarioVM is built through this constructor, so none of the
            /// inherited getters may run on it.
            /// </summary>
            public FolhaVM() { }

            public FolhaVM(FolhaDePagamentoProxy folha, bool isDispensarConfFolha)
            {
                this.isDispensarConfFolha = isDispensarConfFolha;
                Folha                     = folha;
            }
        }

        /// <summary>
        /// The last row of Folhas, showing only the net total. Its Folha is null, so every data
        /// member is overridden to return null, false or a fixed image instead of touching it.
        /// </summary>
        public class SumarioVM : FolhaVM
        {
            private readonly ExtendedBindingList<FolhaVM> folhasVM;
            /// <summary>
            /// Takes the first LastIndex items, which are all rows before the summary itself. The
            /// sequence is rebuilt on every read, so deletions and edits are reflected.
            /// </summary>
            public IEnumerable<FolhaDePagamentoProxy> Folhas => folhasVM.Take(folhasVM.LastIndex).Select(f => f.Folha).ToList();
            public override int? Id { get => null; }
            public override int? IdEmpresa { get => null; }
            public override string Categoria { get => null; }
            public override DateTime? DataDeLancamento { get => null; }
            public override DateTime? DataDeReferencia { get => null; }
            public override DateTime? DataDeVencimento { get => null; }
            public override string NomeDaEmpresa { get => null; }
            public override int? IdFuncionario { get => null; }
            public override string NomeDoFuncionario { get => null; }
            public override string CpfDoFuncionario { get => null; }
            public override string NomeDoCentroDeCusto { get => null; }
            public override string Historico { get => null; }
            public override string NomeDoBanco { get => null; }
            public override string CodigoDaAgencia { get => null; }
            public override string NumeroDaConta { get => null; }
            public override string Operacao { get => null; }
            public override string Variacao { get => null; }
            public override string NomeDoFavorecido { get => null; }
            public override string TipoDeConta { get => null; }
            public override string ChavesPix { get => null; }
            /// <summary>
            /// Sums the net value of the rows above. Rows of 100 and 250 show 350.
            /// </summary>
            public override decimal ValorTotalLiquido { get => Folhas.Sum(f => f.ValorTotalLiquido); }
            public override string IsConferida { get => null; }
            public override string TextoPendencia { get => null; }
            public override bool IsIconeDePendenciaVisivel { get => false; }
            /// <summary>
            /// A transparent image keeps the Imagem column empty for the total row.
            /// </summary>
            public override Image Imagem { get => Presentation.Infra.Images.TransparentBitmap.Bitmap; }
            public SumarioVM(ExtendedBindingList<FolhaVM> folhasVM)
            {
                this.folhasVM = folhasVM;
            }
        }
    }
}
