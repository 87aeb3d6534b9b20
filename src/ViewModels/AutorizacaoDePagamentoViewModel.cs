/*
 * Backs the screen that edits or views one payment authorization. It wraps the authorization DTO
 * and the list of checking accounts, and exposes bindable properties plus a list of title rows
 * that ends with a totals row. Setters write straight into the DTO and raise notifications. The
 * constructor subscribes the class to its own PropertyChanged, so changing the account or the date
 * refreshes the account description and reloads the balance projection. The actions drive dialogs
 * through the view and call the finance services, and every action shows any exception as a
 * message.
 */
using Domain.entity;
using Domain.type;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.DTO;
using PelvoVo.Factories;
using PelvoVo.Interfaces;
using PelvoVo.Validators;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class AutorizacaoDePagamentoViewModel: VmBase
    {
        /// <summary>
        /// Every prompt, dialog, message and cursor change goes through this view, and each action
        /// restores the default cursor in its finally block even after an error.
        /// </summary>
        private readonly IAutorizacaoDePagamentoView view;
        /// <summary>
        /// The DTO under edit; setters and actions mutate it directly, and SalvaAutorizacao sends
        /// this same instance to the service.
        /// </summary>
        private readonly DataTransfer.DTO.AutorizacaoDePagamentoDTO autorizacao;
        /// <summary>
        /// The full account list passed in; ContaCorrente and the property-changed handler search
        /// it by Id, while the ContasCorrentes lookup shows only a filtered subset.
        /// </summary>
        private readonly IEnumerable<DataTransfer.DTO.ContaCorrenteDTO> contasCorrentes;
        /// <summary>
        /// Starts empty, so the balance properties read zero until carregaProjecaoDeSaldo fills it;
        /// adding and removing titles then adjust ValorDaMovimentacaoFutura locally.
        /// </summary>
        private readonly DataTransfer.DTO.ProjecaoDeSaldoEmContaCorrenteDTO projecaoDeSaldo = new DataTransfer.DTO.ProjecaoDeSaldoEmContaCorrenteDTO();
        private DataTransfer.DTO.PreferenciaDeClassificacaoContabilDTO classificacaoDeProvisaoDeJuros;

        private PreferenciasDeAutorizacoesDePagamentoDTO preferencias;
        /// <summary>
        /// Loaded lazily from the user preference stored as JSON, or defaults when none is stored,
        /// then cached in the field so later reads and edits share one instance.
        /// </summary>
        public PreferenciasDeAutorizacoesDePagamentoDTO Preferencias
        {
            get
            {
                if (preferencias != null)
                {
                    return preferencias;
                }

                var preferencia = Login.GetPreferencia("PreferenciasDeAutorizacoesDePagamento");
                preferencias = preferencia == null
                    ? new PreferenciasDeAutorizacoesDePagamentoDTO()
                    : JsonConvert.DeserializeObject<PreferenciasDeAutorizacoesDePagamentoDTO>(preferencia);
                return preferencias;
            }
        }

        public bool IsMostrarSaldoDaConta
        {
            get => Preferencias.IsMostrarSaldoDaConta;
            // A change is persisted at once through salvaPreferencias, and dependent properties
            // are re-notified so the balance lines appear or disappear in the filter descriptions.
            set
            {
                if (IsMostrarSaldoDaConta == value)
                {
                    return;
                }

                Preferencias.IsMostrarSaldoDaConta = value;
                
                salvaPreferencias();

                notify(nameof(IsSaldosVisiveis));
                notify(nameof(IsSaldosVisiveis));
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsMostrarSaldoDaConta));
            }
        }

        /// <summary>
        /// Fixed at construction; in this mode the editing actions return early and AlteraTitulo
        /// falls back to read-only viewing.
        /// </summary>
        public bool IsModoConsulta { get; }

        public bool IsBotoesSalvarECancelarVisiveis => !IsModoConsulta;

        /// <summary>
        /// Balances show only when the user opted in, the payment date is today or later, the user
        /// holds permission 665, an account is selected, and the current user is among that
        /// account's authorized users.
        /// </summary>
        public bool IsSaldosVisiveis => IsMostrarSaldoDaConta
                                        && autorizacao.DataDeReferencia >= DateTime.Today
                                        && Login.PodeAcessar(665)
                                        && ContaCorrente != null
                                        && ContaCorrente.IdsUsuariosAutorizados.Contains(Login.IdUsuario);

        public bool IsContaCorrenteHabilitada => !IsModoConsulta && Login.PodeAcessar(657);

        public bool IsAutorizacaoHabilitada => Login.PodeAcessar(660);

        public bool IsAlteracaoDeTitulosHabilitada => Login.PodeAcessar(163);

        public bool IsAlteracaoDeTitulosPagosHabilitada => Login.PodeAcessar(1078);

        public bool IsUtilizaContasCorporativas => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS");

        public bool IsIdVisivel => autorizacao.Id > 0;

        /// <summary>
        /// The "#000" format pads to at least three digits, so Id 7 shows as "Autorização 007".
        /// </summary>
        public string Id => $"Autorização {autorizacao.Id:#000}";

        public bool PagamentoAutorizado
        {
            get => autorizacao.PagamentoAutorizado;
            set
            {
                if (PagamentoAutorizado == value)
                {
                    return;
                }

                autorizacao.PagamentoAutorizado = value;

                notify(nameof(DescricoesDosFiltros));
                notify(nameof(PagamentoAutorizado));
            }
        }

        public string DataDeReferencia
        {
            // An unset date gives an empty string rather than the DateTime default's text.
            get => autorizacao.DataDeReferencia == default ? string.Empty : autorizacao.DataDeReferencia.ToString("dd/MM/yyyy");
            set
            {
                // The comparison uses the formatted text, so typing a different string for the
                // same date still counts as a change and is parsed again.
                if (string.Equals(DataDeReferencia, value, StringComparison.Ordinal))
                {
                    return;
                }

                autorizacao.DataDeReferencia = value.FormatAndParse();

                notify(nameof(DescricoesDosFiltros));
                notify(nameof(DataDeReferencia));
            }
        }

        /// <summary>
        /// The setter notifies IdContaCorrente last, and that notification is what runs
        /// propertyChanged to refresh the description, company and projection.
        /// </summary>
        public int IdContaCorrente
        {
            get => autorizacao.IdContaCorrente;
            set
            {
                if (IdContaCorrente == value)
                {
                    return;
                }

                autorizacao.IdContaCorrente = value;

                notify(nameof(ContaCorrente));
                notify(nameof(IsSaldosVisiveis));
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IdContaCorrente));
            }
        }

        /// <summary>
        /// Null when the Id is zero or not in the list passed to the constructor; callers such as
        /// IncluiTitulos read IdEmpresa from it.
        /// </summary>
        public DataTransfer.DTO.ContaCorrenteDTO ContaCorrente => contasCorrentes.FirstOrDefault(c => c.Id == IdContaCorrente);

        public string DescricaoDaContaCorrente => autorizacao.DescricaoDaContaCorrente;

        public string Situacao => autorizacao.PagamentoAutorizado ? "PGTO AUTORIZADO" : "A AUTORIZAR";

        public decimal ValorAutorizado => autorizacao.ValorAutorizado;

        public decimal ValorDoSaldoAtual => projecaoDeSaldo.ValorDoSaldoAtual;

        public decimal ValorDaMovimentacaoFutura => projecaoDeSaldo.ValorDaMovimentacaoFutura;

        public decimal ValorDoSaldoProjetado => projecaoDeSaldo.ValorDoSaldoProjetado;

        /// <summary>
        /// Backing list for Itens, replaced only by carregaItens; the totals row is always its last
        /// element.
        /// </summary>
        private ExtendedBindingList<ItemVM> bfv;
        public ExtendedBindingList<ItemVM> Itens
        {
            get => bfv;
            private set
            {
                if (Equals(bfv, value))
                {
                    return;
                }

                bfv = value;

                notify(nameof(Itens));
            }
        }

        /// <summary>
        /// The "#,000" format groups thousands with the current culture's separator and pads small
        /// numbers, so 1234 gives "1,234" and 7 gives "007".
        /// </summary>
        public string TituloDoRelatorio => $"Autorização de Pagamento {autorizacao.Id:#,000}";

        /// <summary>
        /// Rebuilt on every read. A business unit line appears only when all titles share exactly
        /// one unit, and the three balance lines only when IsSaldosVisiveis holds. For an
        /// authorized payment it also queries the service for who authorized it and when.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                var descricoes = new Dictionary<string, string>();

                var unidadesDeNegocio = autorizacao.Itens.Select(i => i.NomeDaUnidadeDeNegocio).Distinct().ToList();

                if (unidadesDeNegocio.Count == 1)
                {
                    descricoes.Add("Unidade de negócio:", unidadesDeNegocio.ToSeparatedString());
                }

                descricoes.Add("Data de pagamento:", DataDeReferencia);
                descricoes.Add("Situação:", Situacao);
                descricoes.Add("Conta corrente:", DescricaoDaContaCorrente);
                descricoes.Add(PagamentoAutorizado ? "Valor total autorizado:" : "Valor total a autorizar:", ValorAutorizado.ToString("#,##0.00"));

                if (IsSaldosVisiveis)
                {
                    descricoes.Add("Saldo atual:", ValorDoSaldoAtual.ToString("#,##0.00"));
                    descricoes.Add("Movimentação futura:", ValorDaMovimentacaoFutura.ToString("#,##0.00"));
                    descricoes.Add("Saldo projetado:", ValorDoSaldoProjetado.ToString("#,##0.00"));
                }

                if (!PagamentoAutorizado)
                {
                    return descricoes;
                }

                // Of the logged transactions for this authorization, only those of type
                // "AUTORIZAÇÃO DE PGTO" count, and the one with the highest Id is taken as the
                // latest.
                var transacao = WebserviceClients.Services.Ferramentas
                    .ListaTransacoesRealizadas(Login.SessionId, "AUTORIZAÇÕES DE PAGAMENTO", autorizacao.Id)
                    .Where(t => t.Transacao == "AUTORIZAÇÃO DE PGTO")
                    .OrderByDescending(t => t.Id)
                    .FirstOrDefault();

                // With no such transaction logged, the descriptions stop at the fields above.
                if (transacao == null)
                {
                    return descricoes;
                }

                descricoes.Add("Autorizado por: ", transacao.NomeDoUsuario);
                descricoes.Add("Em: ", transacao.DataEHora.ToString("dd/MM/yyyy HH:mm"));

                return descricoes;
            }
        }

        /// <summary>
        /// Lazily loaded and cached the same way as Preferencias; LancaCodigoDeBarras uses it as
        /// the default classification and writes the chosen one back.
        /// </summary>
        public DataTransfer.DTO.PreferenciaDeClassificacaoContabilDTO ClassificacaoDeProvisaoDeJuros
        {
            get
            {
                if (classificacaoDeProvisaoDeJuros != null)
                {
                    return classificacaoDeProvisaoDeJuros;
                }

                var preferencia = Login.GetPreferencia("ClassificacaoDeProvisaoDeJuros");
                classificacaoDeProvisaoDeJuros = preferencia == null
                    ? new DataTransfer.DTO.PreferenciaDeClassificacaoContabilDTO()
                    : JsonConvert.DeserializeObject<DataTransfer.DTO.PreferenciaDeClassificacaoContabilDTO>(preferencia);

                return classificacaoDeProvisaoDeJuros;
            }
        }

        /// <summary>
        /// The fields are set first, then the rows are built, then the projection is loaded, and
        /// the handler is attached last so that only changes made after construction trigger it.
        /// </summary>
        public AutorizacaoDePagamentoViewModel(
            IAutorizacaoDePagamentoView view,
            DataTransfer.DTO.AutorizacaoDePagamentoDTO autorizacao,
            IEnumerable<DataTransfer.DTO.ContaCorrenteDTO> contasCorrentes,
            bool modoConsulta)
        {
            this.view = view;
            this.autorizacao = autorizacao;
            this.contasCorrentes = contasCorrentes;
            IsModoConsulta = modoConsulta;

            carregaItens();

            // The projection is only requested for a current or future date with an account
            // chosen, the same date rule that IsSaldosVisiveis applies.
            if (autorizacao.DataDeReferencia >= DateTime.Today && autorizacao.IdContaCorrente > 0)
            {
                carregaProjecaoDeSaldo();
            }

            PropertyChanged += propertyChanged;
        }

        /// <summary>
        /// Builds a fresh list on each read, holding only active accounts of type "BANCO CONTA
        /// MOVIMENTO" or "DINHEIRO", ordered by name.
        /// </summary>
        public ExtendedBindingList<LookupItem> ContasCorrentes
        {
            get
            {
                var contasAtivasCorrentesOuDinheiro = contasCorrentes
                    .Where(c => c.IsAtiva && (c.TipoDeConta == "BANCO CONTA MOVIMENTO" || c.TipoDeConta == "DINHEIRO"))
                    .OrderBy(c => c.Nome)
                    .ToList();

                var contasParaOLookup = new LookupItemsFactory().Cria(contasAtivasCorrentesOuDinheiro);

                return new ExtendedBindingList<LookupItem>(contasParaOLookup);
            }
        }

        /// <summary>
        /// Sorts the rows ascending by the named property; a failure, for example a name the list
        /// can't sort by, is shown as a message.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();

                Itens.Sort(nomeDaPropriedade, System.Windows.Forms.SortOrder.Ascending);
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

        #region ações

        /// <summary>
        /// Adds titles the user picks for the selected account's company. A cancelled selection,
        /// signalled by null, does nothing. The validator can reject the picks by throwing, and
        /// that is reported as a message. Each accepted title becomes both a DTO item and a row,
        /// and lowers the projected future movement.
        /// </summary>
        public void IncluiTitulos()
        {
            try
            {
                if (IsModoConsulta)
                {
                    return;
                }

                if (autorizacao.IdContaCorrente == 0)
                {
                    view.showInfo("Para esta operação selecione primeiro a conta corrente!");
                    return;
                }

                view.showWaitCursor();

                // The title selection is filtered by the company of the selected account.
                var contasAPagarSelecionados = view.SelecionaContasAPagar(ContaCorrente.IdEmpresa);

                view.showDefaultCursor();
                if (contasAPagarSelecionados == null)
                {
                    return;
                }

                AutorizacaoDePagamentoValidator.Valida(autorizacao, contasAPagarSelecionados);

                var factory = new AutorizacaoDePagamentoFactory();

                foreach (var contaAPagar in contasAPagarSelecionados)
                {
                    var fornecedor = Cache.ClienteFornecedorCache.Consulta(contaAPagar.IdFornecedor);
                    var item = factory.CriaItem(contaAPagar, fornecedor);
                    autorizacao.Itens.Add(item);
                    // New rows are inserted at LastIndex, the same bound the other actions check
                    // indices against.
                    Itens.InsertNewItem(Itens.LastIndex, new ItemVM(this, item, fornecedor));
                    
                    // Each added title lowers future movement by its authorized amount;
                    // ExcluiTitulo adds the same amount back.
                    projecaoDeSaldo.ValorDaMovimentacaoFutura -= item.ValorAutorizado;
                }

                // ReSharper disable once ExplicitCallerInfoArgument
                notify(nameof(ValorAutorizado));
                // ReSharper disable once ExplicitCallerInfoArgument
                notify(nameof(ValorDaMovimentacaoFutura));
                // ReSharper disable once ExplicitCallerInfoArgument
                notify(nameof(ValorDoSaldoProjetado));

                // Refreshes the grid so the totals row recomputes its sums from the DTO items.
                Itens.ResetBindings();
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
        /// Opens a title's payable for editing and copies the edited fields back into the row. In
        /// consultation mode, and for already-paid titles when the user lacks permission 1078, it
        /// opens the payable read-only instead. Without permission 163 it throws, and the message
        /// is shown.
        /// </summary>
        public void AlteraTitulo(int indice)
        {
            try
            {
                if (IsModoConsulta)
                {
                    ConsultaTitulo(indice);
                    return;
                }

                if (!IsAlteracaoDeTitulosHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                // Indices from LastIndex on are ignored; carregaItens appends the totals row last.
                if (indice >= Itens.LastIndex)
                {
                    return;
                }

                var item = Itens[indice];

                view.showWaitCursor();

                // A row without a payable Id queries Id 0.
                var contaAPagar = Financeiro.ConsultaContaAPagar(Login.SessionId, item.IdContaAPagar.GetValueOrDefault());

                view.showDefaultCursor();

                if (contaAPagar.ValorPago > 0 && !IsAlteracaoDeTitulosPagosHabilitada)
                {
                    ConsultaTitulo(indice);
                    return;
                }

                // A cancelled edit leaves the row unchanged.
                if (!view.EditaContaAPagar(contaAPagar, false))
                {
                    return;
                }

                // Only these fields are copied back; the row's authorized amount is left as it
                // was.
                item.Item.DataDeVencimento = contaAPagar.DataVencimento;
                item.Item.FormaDeCobranca = contaAPagar.FormaDeCobranca;
                item.Item.NomeDoFornecedor = contaAPagar.NomeDoFornecedor;
                item.Item.NumeroDocumento = contaAPagar.NumeroDocumento;
                item.Item.Observacoes = contaAPagar.Observacoes;
                item.Item.ValorTotal = contaAPagar.Valor;
                item.NotifyAll();

                notify(nameof(ValorAutorizado));
                notify(nameof(ValorDaMovimentacaoFutura));
                notify(nameof(ValorDoSaldoProjetado));
                
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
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
        /// Removes a row from both the grid list and the DTO, after restoring its authorized amount
        /// to the projected future movement; the amount is read before the removal.
        /// </summary>
        public void ExcluiTitulo(int indice)
        {
            try
            {
                if (IsModoConsulta)
                {
                    return;
                }

                if (indice >= Itens.LastIndex)
                {
                    return;
                }

                var item = Itens[indice];

                projecaoDeSaldo.ValorDaMovimentacaoFutura += item.ValorAutorizado;
                
                Itens.RemoveAt(indice);
                autorizacao.Itens.Remove(item.Item);
                
                notify(nameof(ValorAutorizado));
                notify(nameof(ValorDaMovimentacaoFutura));
                notify(nameof(ValorDoSaldoProjetado));

                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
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
        /// Shows the payable behind a row in read-only mode; a payable the service doesn't return
        /// is reported as "not found".
        /// </summary>
        public void ConsultaTitulo(int indice)
        {
            try
            {
                if (indice >= Itens.LastIndex)
                {
                    return;
                }

                var item = Itens[indice];

                view.showWaitCursor();

                var contaAPagar = Financeiro.ConsultaContaAPagar(Login.SessionId, item.IdContaAPagar.Value);

                view.showDefaultCursor();
                    
                if (contaAPagar == null)
                {
                    throw new Exception("Conta a pagar não encontrada!");
                }

                view.EditaContaAPagar(contaAPagar, true);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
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
        /// Validates, asks for confirmation when any title authorizes more than its remaining
        /// balance, then saves. The returned Id and TimeStamp are copied into the DTO so the caller
        /// sees the saved identity, and the view closes with a positive result.
        /// </summary>
        public void SalvaAutorizacao()
        {
            try
            {
                // valida throws with every failed rule in one message, which the catch block
                // shows.
                valida();

                if (autorizacao.Itens.Any(i => i.ValorAutorizado > i.SaldoAPagar) && !view.Confirma("A autorização contém títulos com valor autorizado maior que o saldo a pagar. Continua?"))
                {
                    return;
                }

                view.showWaitCursor();

                var identificador = Financeiro3.SalvaAutorizacaoDePagamento(Login.SessionId, autorizacao);

                autorizacao.Id = identificador.Id;
                autorizacao.TimeStamp = identificador.TimeStamp;

                view.Fecha(true);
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
        /// Records a boleto barcode on a title. When the barcode amount exceeds the authorized
        /// amount, the difference can be booked as an interest provision. When the due dates
        /// differ, the title's due date can be corrected. Refusing either prompt abandons saving
        /// the barcode. Finally the barcode is saved and the collection type is set to boleto.
        /// </summary>
        public void LancaCodigoDeBarras(int indice)
        {
            try
            {
                if (IsModoConsulta)
                {
                    return;
                }

                if (indice >= Itens.LastIndex)
                {
                    return;
                }

                var item = Itens[indice];

                // Null means the user cancelled the barcode entry.
                var input = view.EditaCodigoDeBarras();
                if (input == null)
                {
                    return;
                }

                // Parsing the input into amount and due date happens here; invalid input
                // presumably throws and is shown as a message.
                var codigoDeBarras = new CodigoDeBarrasDeBoleto(input);

                // Only a higher barcode amount triggers the prompt; a lower one is saved without
                // asking.
                if (codigoDeBarras.Valor > item.ValorAutorizado)
                {
                    var mensagem = new StringBuilder();
                    mensagem.AppendLine("Saldo a pagar difere do valor contido no código de barras!");
                    mensagem.AppendLine();
                    mensagem.AppendLine($"Título: {item.ValorAutorizado:#,##0.00}");
                    mensagem.AppendLine($"Código de barras: {codigoDeBarras.Valor:#,##0.00}");
                    mensagem.AppendLine();
                    mensagem.AppendLine("Lançar a diferença como provisão de juros?");

                    if (!view.Confirma(mensagem.ToString()))
                    {
                        view.showMessage("O código de barras não foi salvo!");
                        return;
                    }

                    // Example: authorized 1,000.00 and barcode 1,012.50 give an interest of 12.50,
                    // after which the row authorizes 1,012.50.
                    var juros = codigoDeBarras.Valor - item.ValorAutorizado;
                    var classificacao = new DataTransfer.DTO.ClassificacaoContabilDTO(ClassificacaoDeProvisaoDeJuros, juros);
                    if (!view.EditaClassificacaoContabil("Informe a conta de débito da provisão de juros", false, classificacao))
                    {
                        return;
                    }

                    view.showWaitCursor();

                    Financeiro.AjustaProvisaoDeJurosDeContaAPagar(Login.SessionId, item.IdContaAPagar.Value, juros, classificacao);
                    // The first line of the chosen classification becomes the new default and is
                    // stored as a user preference for the next provision.
                    adapta(classificacao, ClassificacaoDeProvisaoDeJuros);
                    Login.SetPreferencia("ClassificacaoDeProvisaoDeJuros", JsonConvert.SerializeObject(ClassificacaoDeProvisaoDeJuros));

                    item.ValorAutorizado += juros;
                }

                if (codigoDeBarras.DataDeVencimento != item.DataDeVencimento)
                {
                    var mensagem = new StringBuilder();
                    mensagem.AppendLine("Vencimento difere do código de barras!");
                    mensagem.AppendLine();
                    mensagem.AppendLine($"Título: {item.DataDeVencimento:dd/MM/yyyy}");
                    mensagem.AppendLine($"Código de barras: {codigoDeBarras.DataDeVencimento:dd/MM/yyyy}");
                    mensagem.AppendLine();
                    mensagem.AppendLine("Corrigir o título?");

                    if (!view.Confirma(mensagem.ToString()))
                    {
                        view.showMessage("O código de barras não foi salvo!");
                        return;
                    }

                    view.showWaitCursor();
                    
                    var alteracaoDeVencimento = new DataTransfer.DTO.AlteracaoDeVencimentoDeContasAPagarDTO
                    {
                        DataDeVencimento = codigoDeBarras.DataDeVencimento,
                        IdsContasAPagar = new List<int> { item.IdContaAPagar.Value }
                    };

                    // The due date is changed through the REST API with a one-element list of
                    // payable Ids, then mirrored into the row.
                    RestClient.Post("FinanceiroAPI/ContasAPagar/AlteraVencimento", alteracaoDeVencimento);

                    view.showDefaultCursor();
                    
                    item.Item.DataDeVencimento = codigoDeBarras.DataDeVencimento;
                    Itens.ResetBindings();
                }

                view.showWaitCursor();

                Financeiro.SalvaCodigoDeBarrasDeContaAPagar(Login.SessionId, item.IdContaAPagar.Value, input);
                item.Item.CodigoDeBarras = input;

                // Any collection type other than the two boleto labels is replaced with "Boleto",
                // because the title now carries a barcode.
                if (item.FormaDeCobranca != "Boleto" && item.FormaDeCobranca != "Boleto instr. cart.")
                {
                    item.Item.FormaDeCobranca = "Boleto";
                }

                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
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
        /// Clears a title's barcode, first in the row and grid and then on the server by saving
        /// null; a title with no barcode only gets an info message.
        /// </summary>
        public void RemoveCodigoDeBarras(int indice)
        {
            try
            {
                if (IsModoConsulta)
                {
                    return;
                }

                if (indice >= Itens.LastIndex)
                {
                    return;
                }

                var item = Itens[indice];

                if (string.IsNullOrEmpty(item.CodigoDeBarras))
                {
                    view.showInfo("O título não possui código de barras!");
                    return;
                }

                item.Item.CodigoDeBarras = null;
                Itens.ResetBindings();

                view.showWaitCursor();

                Financeiro.SalvaCodigoDeBarrasDeContaAPagar(Login.SessionId, item.IdContaAPagar.Value, null);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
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

        #endregion

        /// <summary>
        /// Builds one row per DTO item, looking up its supplier in the cache, then appends the
        /// totals row, which must stay last.
        /// </summary>
        private void carregaItens()
        {
            Itens = new ExtendedBindingList<ItemVM>();

            foreach (var item in autorizacao.Itens)
            {
                var fornecedor = Cache.ClienteFornecedorCache.Consulta(item.IdFornecedor);
                var vm = new ItemVM(this, item, fornecedor);
                Itens.AddItem(vm);
            }

            Itens.AddItem(new SumarioVM(autorizacao));
        }

        /// <summary>
        /// Fetches the balance and future movement for the date and account and overwrites the
        /// local values, discarding earlier local adjustments. Errors are shown rather than
        /// rethrown, so construction and property changes carry on.
        /// </summary>
        private void carregaProjecaoDeSaldo()
        {
            try
            {
                view.showWaitCursor();

                var retorno = Financeiro3.ConsultaProjecaoDeSaldoEmContaCorrente(Login.SessionId, autorizacao.DataDeReferencia, autorizacao.IdContaCorrente);

                projecaoDeSaldo.DataDeReferencia = retorno.DataDeReferencia;
                projecaoDeSaldo.IdContaCorrente = retorno.IdContaCorrente;
                projecaoDeSaldo.ValorDoSaldoAtual = retorno.ValorDoSaldoAtual;
                projecaoDeSaldo.ValorDaMovimentacaoFutura = retorno.ValorDaMovimentacaoFutura;

                notify(nameof(ValorDoSaldoAtual));
                notify(nameof(ValorDaMovimentacaoFutura));
                notify(nameof(ValorDoSaldoProjetado));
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
        /// Copies the ids from the first line of the classification into the preference; it expects
        /// at least one line.
        /// </summary>
        private void adapta(DataTransfer.DTO.ClassificacaoContabilDTO classificacao, DataTransfer.DTO.PreferenciaDeClassificacaoContabilDTO preferencia)
        {
            preferencia.IdContaContabil = classificacao.Itens[0].IdContaContabil;
            preferencia.IdCentroDeCustos = classificacao.Itens[0].IdCentroDeCustos;
            preferencia.IdUnidadeDeNegocio = classificacao.Itens[0].IdUnidadeDeNegocio;
            preferencia.IdClienteFornecedor = classificacao.Itens[0].IdClienteFornecedor;
        }

        /// <summary>
        /// Writes the whole preferences object back as JSON under the same key that Preferencias
        /// reads.
        /// </summary>
        private void salvaPreferencias()
        {
            Login.SetPreferencia("PreferenciasDeAutorizacoesDePagamento", JsonConvert.SerializeObject(Preferencias));
        }

        /// <summary>
        /// Accepts payment dates within 24 months either side of today; for example, a date 25
        /// months ahead fails. Every failed rule is added to one message before a single throw.
        /// </summary>
        private void valida()
        {
            var sb = new StringBuilder();

            if (autorizacao.DataDeReferencia < DateTime.Today.AddMonths(-24))
            {
                sb.AppendLine("Data de pagamento anterior ao limite mínimo (2 anos)!");
            }

            if (autorizacao.DataDeReferencia > DateTime.Today.AddMonths(24))
            {
                sb.AppendLine("Data de pagamento posterior ao limite máximo (2 anos)!");
            }

            if (autorizacao.IdContaCorrente == 0)
            {
                sb.AppendLine("Conta corrente não informada!");
            }

            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Handles this view model's own notifications. A new account updates the stored
        /// description and company, and reloads the projection when balances are visible. A new
        /// date only re-evaluates visibility and reloads.
        /// </summary>
        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IdContaCorrente):
                    var contaCorrente = contasCorrentes.Where(c => c.Id == IdContaCorrente).FirstOrDefault();
                    autorizacao.DescricaoDaContaCorrente = contaCorrente == null ? string.Empty : contaCorrente.Descricao;
                    // With no matching account the description is cleared but the previous company
                    // Id is kept.
                    if (contaCorrente != null)
                    {
                        autorizacao.IdEmpresa = contaCorrente.IdEmpresa;
                    }
                    notify(nameof(DescricaoDaContaCorrente));

                    notify(nameof(IsSaldosVisiveis));
                    // Skipping the reload when balances are hidden avoids a service call whose
                    // numbers would not be shown.
                    if (!IsSaldosVisiveis)
                    {
                        break;
                    }

                    carregaProjecaoDeSaldo();
                    break;

                case nameof(DataDeReferencia):
                    notify(nameof(IsSaldosVisiveis));
                    if (IsSaldosVisiveis)
                    {
                        carregaProjecaoDeSaldo();
                    }
                    break;
            }
        }

        #region ViewModels

        /// <summary>
        /// One title row; its getters read through to the DTO item, so edits to the item show after
        /// a binding reset. The members are virtual so the totals row can override them.
        /// </summary>
        public class ItemVM: VmBase
        {
            private readonly AutorizacaoDePagamentoViewModel owner;
            private readonly DataTransfer.DTO.ClienteFornecedorDTO fornecedor;

            public DataTransfer.DTO.AutorizacaoDePagamentoDTO.Item Item { get; }

            public virtual int? Id => Item.Id;

            public virtual int? IdContaAPagar => Item.IdContaAPagar;

            public virtual DateTime? DataDeVencimento => Item.DataDeVencimento;

            /// <summary>
            /// The supplier comes from the cache lookup at construction and may be null, giving an
            /// empty name.
            /// </summary>
            public virtual string NomeDoFornecedor => fornecedor != null ? fornecedor.Nome : "";

            public virtual decimal ValorTotal => Item.ValorTotal;

            public virtual decimal SaldoAPagar => Item.SaldoAPagar;

            /// <summary>
            /// The only writable member; LancaCodigoDeBarras adds the interest through it, so the
            /// change lands in the DTO item.
            /// </summary>
            public virtual decimal ValorAutorizado { get => Item.ValorAutorizado; set => Item.ValorAutorizado = value; }

            public virtual string FormaDeCobranca => Item.FormaDeCobranca;

            public virtual string CodigoDeBarras => Item.CodigoDeBarras;

            public virtual string SituacaoDoCodigoDeBarras => !String.IsNullOrEmpty(CodigoDeBarras) ? "Ok" : "";
            
            public virtual string Observacoes => Item.Observacoes;

            public virtual string CodigoENomeDoBanco => Item.ContaFavorecida != null ? $"{Item.ContaFavorecida.CodigoDoBanco} - {Item.ContaFavorecida.NomeDoBanco}" : null;

            public virtual string TipoDeConta => Item.ContaFavorecida?.TipoDeConta;

            public virtual string CodigoAgencia => Item.ContaFavorecida?.CodigoAgencia;

            /// <summary>
            /// Combines number, operation and variation, skipping blank parts; number "12345-6"
            /// with operation "013" gives "12345-6 Op.013", and a variation "01" adds " Var.01".
            /// </summary>
            public virtual string NumeroContaCorrente {
                get
                {
                    if (Item.ContaFavorecida == null)
                    {
                        return null;
                    }

                    var numeroContaCorrente = Item.ContaFavorecida.Numero;
                    if (!string.IsNullOrWhiteSpace(Item.ContaFavorecida.Operacao))
                    {
                        numeroContaCorrente += $" Op.{Item.ContaFavorecida.Operacao}";
                    }

                    if (!string.IsNullOrWhiteSpace(Item.ContaFavorecida.Variacao))
                    {
                        numeroContaCorrente += $" Var.{Item.ContaFavorecida.Variacao}";
                    }

                    return numeroContaCorrente;
                }
            }

            /// <summary>
            /// A non-blank Pix payee name wins over the name on the payee's bank account.
            /// </summary>
            public virtual string NomeDoFavorecido => string.IsNullOrWhiteSpace(Item.NomeDoFavorecidoPix) ? Item.ContaFavorecida?.NomeDoFavorecido : Item.NomeDoFavorecidoPix;

            public virtual string ChavesPix => Item.ChavesPix;

            public virtual string NumeroDocumento => Item.NumeroDocumento;

            /// <summary>
            /// Leaves Item, owner and supplier unset; SumarioVM relies on it and overrides every
            /// getter that reads Item.
            /// </summary>
            public ItemVM()
            {
            }

            public ItemVM(AutorizacaoDePagamentoViewModel owner, DataTransfer.DTO.AutorizacaoDePagamentoDTO.Item item, DataTransfer.DTO.ClienteFornecedorDTO fornecedor)
            {
                this.owner = owner;
                this.fornecedor = fornecedor;
                Item = item;
            }
        }

        /// <summary>
        /// The totals row appended after all titles; text and Id columns are blank, and the three
        /// amount columns sum the DTO items on every read, so they follow additions and removals
        /// without explicit updates.
        /// </summary>
        public class SumarioVM: ItemVM
        {
            private readonly DataTransfer.DTO.AutorizacaoDePagamentoDTO autorizacao;

            public override int? Id => null;

            public override int? IdContaAPagar => null;

            public override DateTime? DataDeVencimento => null;

            public override string NomeDoFornecedor => null;

            /// <summary>
            /// Sums over autorizacao.Itens rather than over the rows, so the totals row never
            /// counts itself.
            /// </summary>
            public override decimal ValorTotal => autorizacao.Itens.Sum(a => a.ValorTotal);

            public override decimal SaldoAPagar => autorizacao.Itens.Sum(a => a.SaldoAPagar);

            public override decimal ValorAutorizado => autorizacao.Itens.Sum(a => a.ValorAutorizado);

            public override string FormaDeCobranca => null;

            public override string CodigoDeBarras => null;

            public override string SituacaoDoCodigoDeBarras => null;

            public override string Observacoes => null;

            public override string CodigoENomeDoBanco => null;

            public override string TipoDeConta => null;

            public override string CodigoAgencia =>  null;

            public override string NumeroContaCorrente => null;

            public override string NomeDoFavorecido => null;

            public override string ChavesPix => null;

            public override string NumeroDocumento => null;

            public SumarioVM(DataTransfer.DTO.AutorizacaoDePagamentoDTO autorizacao)
            {
                this.autorizacao = autorizacao;
            }
        }

        #endregion
    }
}
