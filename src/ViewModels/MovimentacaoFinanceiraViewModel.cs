/*
 * Backs a form that creates, edits or views a financial movement. It wraps a
 * MovimentacaoFinanceiraDTO and its accounting entry, and talks to the screen only through
 * IMovimentacaoFinanceiraView. Bound properties write straight into the DTO and raise change
 * notices. Setters that change one field also reset or recompute the fields that depend on it, so
 * the nature, operation, supplier, dates, value and instalment plan stay consistent while the user
 * types. Lookup lists come from caches or web-service calls and are kept in fields until a setter
 * empties them. Salva runs valida, links accounting lines to the client or supplier, then sends
 * the DTO to the service and closes the view.
 */
using Cache = Facilities.Caches.Cache;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using Infra.Type;
using Constants;
using Constants.VO;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public partial class MovimentacaoFinanceiraViewModel : VmBase
    {
        /// <summary>
        /// The screen this model drives: it shows wait cursors, messages and confirmations, opens
        /// pickers, and redraws the accounting lines.
        /// </summary>
        private readonly IMovimentacaoFinanceiraView view;
        /// <summary>
        /// The DTO being edited. Every bound property reads and writes it directly, and Salva sends
        /// this same instance to the service.
        /// </summary>
        private readonly MovimentacaoFinanceiraDTO movimentacao;
        /// <summary>
        /// Lazily filled cache of the operations for the current nature. The Natureza setter
        /// empties it so the Operacoes getter rebuilds it.
        /// </summary>
        private readonly ExtendedBindingList<OperacaoFinanceiraVO> operacoes = new ExtendedBindingList<OperacaoFinanceiraVO>();
        /// <summary>
        /// Lazily filled cache of financing contracts for the current company and supplier. The
        /// IdOperacao and IdClienteFornecedor setters empty it so the next read queries the service
        /// again.
        /// </summary>
        private readonly ExtendedBindingList<LookupItem> contratosDeFinanciamento = new ExtendedBindingList<LookupItem>();
        /// <summary>
        /// Set on first read of ContaCorrente and never cleared, because nothing in this class
        /// changes the DTO's current-account id.
        /// </summary>
        private ContaCorrenteDTO contaCorrente;
        /// <summary>
        /// Set on first read of ContaContabilVinculadaAContaCorrente and never cleared.
        /// </summary>
        private ContaContabilDTO contaContabilVinculadaAContaCorrente;
        private bool habilitaAbaPlanoDeContasRepresentado;
        private bool habilitaNatureza;
        private bool habilitaValor;

        /// <summary>
        /// The value is kept in habilitaAbaPlanoDeContasRepresentado. The setter raises a change
        /// notice only when the value actually changes.
        /// </summary>
        public bool IsModoConsulta
        {
            get
            {
                return habilitaAbaPlanoDeContasRepresentado;
            }
            set
            {
                if (habilitaAbaPlanoDeContasRepresentado == value)
                    return;
                habilitaAbaPlanoDeContasRepresentado = value;
                NotifyPropertyChanged(PropertyName.IsModoConsulta);
            }
        }
        public bool IsAnoAgricolaVisivel
        {
            get
            {
                return Cache.ParametroDeSistemaCache.IsVerticalAgricola;
            }
        }
        /// <summary>
        /// Instalments are offered only when all four conditions hold: a current account is found,
        /// its type is PASSIVO, the movement has not been saved yet (Id 0), and its nature is
        /// SAIDA.
        /// </summary>
        public bool IsParcelamentoPermitido
        {
            get
            {
                return ContaCorrente != null && ContaCorrente.TipoDeConta == "PASSIVO" && this.movimentacao.Id == 0 && this.movimentacao.Natureza == "SAIDA";
            }
        }
        public bool IsNaturezaHabilitada
        {
            get
            {
                return this.habilitaNatureza;
            }
            set
            {
                if (habilitaNatureza == value)
                    return;
                habilitaNatureza = value;
                NotifyPropertyChanged(PropertyName.IsNaturezaHabilitada);
            }
        }
        public bool IsValorHabilitado
        {
            get
            {
                return this.habilitaValor;
            }
            set
            {
                if (this.habilitaValor == value)
                    return;
                this.habilitaValor = value;
                NotifyPropertyChanged(PropertyName.IsValorHabilitado);
            }
        }
        public bool IsDebitosVisiveis
        {
            get
            {
                return Natureza == "SAIDA";
            }
        }
        public bool IsCreditosVisiveis
        {
            get
            {
                return Natureza == "ENTRADA";
            }
        }
        /// <summary>
        /// Returns the nullable result of Login.PodeAcessar as it comes, so the binding receives
        /// that value unchanged.
        /// </summary>
        public bool? IsContratosVisiveis
        {
            get
            {
                return Login.PodeAcessar(230);
            }
        }
        public bool IsContratoDeFinanciamentoVisivel
        {
            get
            {
                return this.movimentacao.IdOperacao == OperacaoFinanceiraVO.LiberacaoDeFinanciamento.Id;
            }
        }
        public bool IsContaDoBudgetVisivel
        {
            get
            {
                return Login.PodeAcessar(786);
            }
        }
        public bool IsBloquearFornecedoresSemCnpjCpf
        {
            get
            {
                return Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("BLOQUEAR_FORNECEDORES_SEM_CNPJ_CPF");
            }
        }
        public bool IsIRPFAtivado
        {
            get
            {
                return Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
            }
        }
        public bool IsNomeFavorecidoHabilitado
        {
            get
            {
                return !IsIRPFAtivado;
            }
        }
        /// <summary>
        /// The document-type field appears only when IRPF_ATIVADO is on and the movement has no
        /// Origem. valida then requires a type whenever this is true.
        /// </summary>
        public bool IsTipoDeDocumentoVisivel
        {
            get
            {
                return IsIRPFAtivado && string.IsNullOrEmpty(movimentacao.Origem);
            }
        }
        /// <summary>
        /// Both parameters must be on. This flag drives the asterisk in RotuloNumeroDoDocumento and
        /// the matching check in valida.
        /// </summary>
        public bool IsNumeroDocumentoObrigatorio
        {
            get
            {
                return IsIRPFAtivado && Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO");
            }
        }
        public bool IsContratoDeVendaDeGraosVisivel
        {
            get
            {
                return Cache.ParametroDeSistemaCache.IsVerticalAgricola && movimentacao.IdOperacao == OperacaoFinanceiraVO.AdiantamentoDeCliente.Id;
            }
        }
        public bool IsPartidasContabeisVisiveis
        {
            get
            {
                return movimentacao.IdOperacao != OperacaoFinanceiraVO.AdiantamentoDeCliente.Id;
            }
        }
        public int IdEmpresa
        {
            get
            {
                return this.movimentacao.IdEmpresa;
            }
        }
        public string RotuloFavorecido
        {
            get
            {
                return this.movimentacao.IsEntrada ? "Recebido de: *" : "Pago a: *";
            }
        }
        public string RotuloNumeroDoDocumento
        {
            get
            {
                return IsNumeroDocumentoObrigatorio ? "Nr. documento: *" : "Nr. documento:";
            }
        }
        /// <summary>
        /// Shown as dd/MM/yyyy text. DateTime.MinValue, an unset date, is shown as an empty string
        /// rather than a formatted minimum date.
        /// </summary>
        public string Data
        {
            get
            {
                return this.movimentacao.Data != DateTime.MinValue ? this.movimentacao.Data.ToString("dd/MM/yyyy") : string.Empty;
            }
            set
            {
                // The comparison is on the formatted text, so typing the same date again does not
                // recompute the crop year or the due date.
                if (string.Equals(Data, value, StringComparison.Ordinal))
                    return;
                movimentacao.Data = value.FormatAndParse();
                // The crop year is looked up from the date. When none matches, the id becomes 0
                // and the name null, which valida later reports.
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(movimentacao.Data);
                movimentacao.IdAnoAgricola = anoAgricola?.Id ?? 0;
                movimentacao.NomeDoAnoAgricola = anoAgricola?.AnoFormatado;
                // When the account has a non-zero due day, the due date comes from
                // ProximoVencimentoComCarencia with a grace of 10. Otherwise the due date equals
                // the movement date.
                movimentacao.DataVencimento = ContaCorrente.DiaDeVencimento.HasValue && ContaCorrente.DiaDeVencimento != 0 ? ContaCorrente.ProximoVencimentoComCarencia(movimentacao.Data, 10) : movimentacao.Data;
                // An existing instalment plan starts on the new due date, so its first instalment
                // follows date changes.
                if(movimentacao.Parcelamento != null)
                {
                    movimentacao.Parcelamento.VencimentoInicial = movimentacao.DataVencimento;
                }
                notify("DataVencimento");
                notify("IdAnoAgricola");
                notify("NomeDoAnoAgricola");
                NotifyPropertyChanged(PropertyName.Data);
            }
        }
        /// <summary>
        /// Same text convention as Data: an unset date shows as an empty string.
        /// </summary>
        public string DataVencimento
        {
            get
            {
                return this.movimentacao.DataVencimento != DateTime.MinValue ? this.movimentacao.DataVencimento.ToString("dd/MM/yyyy") : string.Empty;
            }
            set
            {
                if (string.Equals(DataVencimento, value, StringComparison.Ordinal))
                    return;
                movimentacao.DataVencimento = value.FormatAndParse();
					// Keeps the instalment plan's first due date in step with a manually edited
					// due date.
					if (movimentacao.Parcelamento != null)
					 {
						 movimentacao.Parcelamento.VencimentoInicial = movimentacao.DataVencimento;
					 }
					 NotifyPropertyChanged(PropertyName.DataVencimento);
				}
        }
        /// <summary>
        /// The nature must be stored first, because the Operacoes refill, the IdOperacao default
        /// and geraLancamentoContabil all read it.
        /// </summary>
        public string Natureza
        {
            get
            {
                return movimentacao.Natureza;
            }
            set
            {
                if (string.Equals(Natureza, value, StringComparison.Ordinal))
                    return;
                movimentacao.Natureza = value;
					 // Emptying the cache makes the next read of Operacoes rebuild it from
					 // OperacaoFinanceiraVO.Operacoes filtered by the new nature. ResetBindings
					 // makes bound lists reread it.
					 operacoes.ClearAll();
					 ((BindingList<OperacaoFinanceiraVO>)Operacoes).ResetBindings();
					 // The operation is forced back to the default for the nature through the
					 // IdOperacao setter, which also clears contract links left by the previous
					 // operation.
					 IdOperacao = movimentacao.IsEntrada ? OperacaoFinanceiraVO.Recebimento.Id : OperacaoFinanceiraVO.Pagamento.Id;
					 notify("IdOperacao");
					 notify("RotuloFavorecido");
					 notify("IsParcelamentoPermitido");
					 notify("IsDebitosVisiveis");
					 notify("IsCreditosVisiveis");
					 // Discards every accounting line and rebuilds the two default lines for the
					 // new nature, so lines typed under the old nature are lost.
					 geraLancamentoContabil();
					 // Instalments are allowed only for SAIDA (see IsParcelamentoPermitido), so
					 // switching to an entry drops any plan already made.
					 if(movimentacao.IsEntrada && movimentacao.Parcelamento != null)
					 {
						 movimentacao.Parcelamento = null;
					 }
					 NotifyPropertyChanged(PropertyName.IsDebitosVisiveis);
					 NotifyPropertyChanged(PropertyName.IsCreditosVisiveis);
					 NotifyPropertyChanged(PropertyName.Natureza);
				}
        }
        /// <summary>
        /// The setter resets the contract links that belong only to particular operations, and
        /// announces the visibility flags that depend on the operation.
        /// </summary>
        public int IdOperacao
        {
            get
            {
                return movimentacao.IdOperacao;
            }
            set
            {
                if (IdOperacao == value)
                    return;
                movimentacao.IdOperacao = value;
					 // Financing contracts are fetched only for LiberacaoDeFinanciamento. Clearing
					 // here forces the next read to reload them or to return an empty list.
					 contratosDeFinanciamento.ClearAll();
					 ((BindingList<LookupItem>)ContratosDeFinanciamento).ResetBindings();
					 // A grain-sale contract link is kept only for AdiantamentoDeCliente. Any
					 // other operation drops it directly on the DTO.
					 if(movimentacao.IdOperacao != OperacaoFinanceiraVO.AdiantamentoDeCliente.Id)
					 {
						 movimentacao.IdContratoDeVendaDeGraos = null;
						 movimentacao.NumeroDoContratoDeVendaDeGraos = null;
					 }
					 // Financing contract fields are cleared through their own setters, so their
					 // change notices are raised as well.
					 if(movimentacao.IdOperacao != OperacaoFinanceiraVO.LiberacaoDeFinanciamento.Id)
					 {
						 IdContratoDeFinanciamento = null;
						 NumeroDoContratoDeFinanciamento = null;
					 }
					 notify("IsContratoDeVendaDeGraosVisivel");
					 notify("IsContratoDeFinanciamentoVisivel");
					 notify("IsPartidasContabeisVisiveis");
					 NotifyPropertyChanged(PropertyName.IdOperacao);
				}
        }
        /// <summary>
        /// The contract number is derived from the loaded lookup list. A null id, or an id not in
        /// the list, gives an empty string.
        /// </summary>
        public int? IdContratoDeFinanciamento
        {
            get
            {
                return movimentacao.IdContratoDeFinanciamento;
            }
            set
            {
                if (IdContratoDeFinanciamento == value)
                    return;
                movimentacao.IdContratoDeFinanciamento = value;
					 // The search runs over the cached list only; it does not call the service.
					 var item = !movimentacao.IdContratoDeFinanciamento.HasValue ? null : contratosDeFinanciamento.FirstOrDefault(c => c.Id == movimentacao.IdContratoDeFinanciamento);
					 movimentacao.NumeroDoContratoDeFinanciamento = item == null ? string.Empty : item.Text;
					 notify("NumeroDoContratoDeFinanciamento");
					 NotifyPropertyChanged(PropertyName.IdContratoDeFinanciamento);
				}
        }
        public string NumeroDoContratoDeFinanciamento
        {
            get
            {
                return movimentacao.NumeroDoContratoDeFinanciamento;
            }
            set
            {
                if (string.Equals(NumeroDoContratoDeFinanciamento, value, StringComparison.Ordinal))
                    return;
                movimentacao.NumeroDoContratoDeFinanciamento = value;
					 NotifyPropertyChanged(PropertyName.NumeroDoContratoDeFinanciamento);
				}
        }
        /// <summary>
        /// Picking a client or supplier replaces the payee name with the cached name, or null when
        /// the id is not in ClienteFornecedorCache.
        /// </summary>
        public int IdClienteFornecedor
        {
            get
            {
                return movimentacao.IdClienteFornecedor;
            }
            set
            {
					 if(IdClienteFornecedor == value)
					 	 return;
					 movimentacao.IdClienteFornecedor = value;
					 // The cache lookup is by id. Because of this, an id set through
					 // NomeFavorecido also gets the canonical name.
					 var clienteFornecedor = Cache.ClienteFornecedorCache.Consulta(movimentacao.IdClienteFornecedor);
					 movimentacao.NomeFavorecido = clienteFornecedor?.Nome;
					 notify("NomeFavorecido");
					 // A second notice is posted to the current synchronization context. It runs
					 // only after the current call, including any binding update in progress, has
					 // returned.
					 if(System.Threading.SynchronizationContext.Current != null)
					 {
						System.Threading.SynchronizationContext.Current.Post(_ => {
						 notify("NomeFavorecido");
					  }, null);
					 }
					 // Financing contracts depend on the supplier, so the cache is emptied and
					 // reloaded on the next read.
					 contratosDeFinanciamento.ClearAll();
					 ((BindingList<LookupItem>)ContratosDeFinanciamento).ResetBindings();
					 NotifyPropertyChanged(PropertyName.IdClienteFornecedor);
				}
        }
        /// <summary>
        /// Free text typed as the payee is accepted. When it carries a code that ExtratorDeCodigos
        /// recognises, the model switches to that registered client or supplier instead.
        /// </summary>
        public string NomeFavorecido
        {
            get
            {
                return movimentacao.NomeFavorecido;
            }
            set
            {
                if (string.Equals(NomeFavorecido, value, StringComparison.Ordinal))
                    return;
					 movimentacao.NomeFavorecido = value;
					 // A positive code goes through the IdClienteFornecedor setter, which
					 // overwrites NomeFavorecido with the cached name unless the id is unchanged.
					 var codigo = new Facilities.classes.ExtratorDeCodigos().ExtraiCodigo(movimentacao.NomeFavorecido);
					 if(codigo > 0)
		 			   IdClienteFornecedor = codigo;
					 else
					 {
						 // Without a code, the movement is unlinked from any registered party, and
						 // every accounting line that pointed to one has its link set to null.
						 movimentacao.IdClienteFornecedor = 0;
						 notify("IdClienteFornecedor");
						 foreach(var partida in movimentacao.LancamentoContabil.Partidas.Where(p => p.IdClienteFornecedor > 0).ToList())
						 	partida.IdClienteFornecedor = null;
					 }
					 NotifyPropertyChanged(PropertyName.NomeFavorecido);
				}
        }
        public string NumeroDoContratoDeVendaDeGraos
        {
            get
            {
                return movimentacao.NumeroDoContratoDeVendaDeGraos;
            }
        }
        public string Descricao
        {
            get
            {
                return movimentacao.Descricao;
            }
            set
            {
                if (string.Equals(Descricao, value, StringComparison.Ordinal))
                    return;
					 movimentacao.Descricao = value;
					 NotifyPropertyChanged(PropertyName.Descricao);
				}
        }
        public string NumeroDoDocumento
        {
            get
            {
                return movimentacao.NumeroDoDocumento;
            }
            set
            {
                if (string.Equals(NumeroDoDocumento, value, StringComparison.Ordinal))
                    return;
					 movimentacao.NumeroDoDocumento = value;
					 NotifyPropertyChanged(PropertyName.NumeroDoDocumento);
				}
        }
        /// <summary>
        /// A change of value is copied to the accounting entry's total, and the instalment plan is
        /// recomputed.
        /// </summary>
        public decimal Valor
        {
            get
            {
                return movimentacao.Valor;
            }
            set
            {
                if (decimal.Equals(Valor, value))
                    return;
					 movimentacao.Valor = value;
					 // The accounting entry's total always follows the movement value.
					 movimentacao.LancamentoContabil.Valor = movimentacao.Valor;
					 // Each instalment is recalculated from the new total by
					 // CalculaValorDasParcelas.
					 if(movimentacao.Parcelamento != null)
					 {
						 movimentacao.Parcelamento.ValorTotal = movimentacao.Valor;
						 movimentacao.Parcelamento.CalculaValorDasParcelas();
					 }
					 NotifyPropertyChanged(PropertyName.Valor);
				}
        }
        /// <summary>
        /// Formats as "id - client". For example, id 12 and client ACME give "12 - ACME". A null id
        /// leaves only " - " before the name.
        /// </summary>
        public string DescricaoDaNotaDeDebito
        {
            get
            {
                return string.Format("{0} - {1}", movimentacao.IdNotaDeDebito, movimentacao.NomeDoClienteDaNotaDeDebito);
            }
        }
        /// <summary>
        /// Unlike the Data setter, this looks up the crop year by id. It writes the id and
        /// formatted name to both the movement and its accounting entry, using an empty name when
        /// nothing is found.
        /// </summary>
        public int IdAnoAgricola
        {
            get
            {
                return movimentacao.IdAnoAgricola;
            }
            set
            {
                if (IdAnoAgricola == value)
                    return;
					 movimentacao.IdAnoAgricola = value;
					 var anoAgricola = Cache.AnoAgricolaCache.Consulta(movimentacao.IdAnoAgricola);
					 movimentacao.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
					 // The accounting entry receives the raw id even when the cache lookup fails.
					 movimentacao.LancamentoContabil.IdAnoAgricola = value;
					 movimentacao.LancamentoContabil.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
					 notify("NomeDoAnoAgricola");
					 NotifyPropertyChanged(PropertyName.IdAnoAgricola);
				}
        }
        public string NomeDoAnoAgricola
        {
            get
            {
                return movimentacao.NomeDoAnoAgricola;
            }
        }
        public int? CodigoDoTipoDeDocumento
        {
            get
            {
                return movimentacao.CodigoDoTipoDeDocumento;
            }
            set
            {
                if (CodigoDoTipoDeDocumento == value)
                    return;
					 movimentacao.CodigoDoTipoDeDocumento = value;
					 NotifyPropertyChanged(PropertyName.CodigoDoTipoDeDocumento);
				}
        }
        public int? IdNotaDeDebito
        {
            get
            {
                return movimentacao.IdNotaDeDebito;
            }
            set
            {
                if (IdNotaDeDebito == value)
                    return;
					 movimentacao.IdNotaDeDebito = value;
					 NotifyPropertyChanged(PropertyName.IdNotaDeDebito);
				}
        }
        public List<string> Naturezas
        {
            get
            {
                return Constants.Constants.NaturezaDeMovimentacaoFinanceira.Naturezas;
            }
        }
        /// <summary>
        /// Built on first read from the static operation list, filtered by the current nature. If
        /// no operation matches, the list stays empty and the filter runs again on every read.
        /// </summary>
        public ExtendedBindingList<OperacaoFinanceiraVO> Operacoes
        {
            get
            {
					 // A non-empty cache is returned as is; only the Natureza setter empties it.
					 if(operacoes.Any())
					 	return operacoes;
					 operacoes.Replace(OperacaoFinanceiraVO.Operacoes.Where(o => o.Natureza == movimentacao.Natureza).ToList());
					 return operacoes;
				}
        }
        /// <summary>
        /// Shows a wait cursor while it works. Early returns and errors still pass through finally,
        /// which restores the default cursor.
        /// </summary>
        public ExtendedBindingList<LookupItem> ContratosDeFinanciamento
        {
            get
            {
					 try
					 {
						 view.showWaitCursor();
						 // Contracts already loaded are reused until IdOperacao or
						 // IdClienteFornecedor empties the cache.
						 if(contratosDeFinanciamento.Any())
						 	return contratosDeFinanciamento;
						 // No service call is made without a supplier or outside
						 // LiberacaoDeFinanciamento; the empty list is returned instead.
						 if(movimentacao.IdClienteFornecedor == 0 || movimentacao.IdOperacao != OperacaoFinanceiraVO.LiberacaoDeFinanciamento.Id)
						 	return contratosDeFinanciamento;
						 var proxys = Financeiro3.ListaContratosDeFinanciamentoDaEmpresaEFornecedor(Login.SessionId, movimentacao.IdEmpresa, movimentacao.IdClienteFornecedor);
						 var itens = new LookupItemsFactory().Cria(proxys);
						 contratosDeFinanciamento.Replace(itens);
					 }
					 catch (Exception e)
					 {
						 view.showMessage(e);
					 }
					 finally
					 {
						 view.showDefaultCursor();
					 }
					 return contratosDeFinanciamento;
				}
        }
        /// <summary>
        /// A new list is built from the active crop years on every read, so nothing is shared
        /// between readers.
        /// </summary>
        public ExtendedBindingList<LookupItem> AnosAgricolas
        {
            get
            {
                var anos = Cache.AnoAgricolaCache.AnosAgricolasAtivos;
                return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(anos));
            }
        }
        public List<ClienteFornecedorDTO> ClientesEFornecedores
        {
            get
            {
                return Cache.ClienteFornecedorCache.ClientesFornecedoresAtivos;
            }
        }
        /// <summary>
        /// Uses the same parameter key as ContaDeAdiantamentosDeClientes. valida uses this one and
        /// Salva uses the other.
        /// </summary>
        public ContaContabilDTO ContaContabilDeAdiantamentosDeClientes
        {
            get
            {
                return Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_DE_CLIENTES");
            }
        }
        public ContaContabilDTO ContaContabilDeAdiantamentosDeClientesPgtoDespesas
        {
            get
            {
                return Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_DE_CLIENTES_PGTO_DESPESAS");
            }
        }
        /// <summary>
        /// Loaded once from the chart-of-accounts cache using the current account's
        /// IdContaContabil. It needs ContaCorrente to be found and its account id to have a value.
        /// </summary>
        public ContaContabilDTO ContaContabilVinculadaAContaCorrente
        {
            get
            {
                return contaContabilVinculadaAContaCorrente ?? (contaContabilVinculadaAContaCorrente = Cache.ContaContabilCache.ConsultaContaPorId(ContaCorrente.IdContaContabil.Value));
            }
        }
        public List<ContaCorrenteDTO> ContasCorrentesPermitidas
        {
            get
            {
                return CacheLocal.ContasCorrentesPermitidas;
            }
        }
        public List<EventoFinanceiro> EventosFinanceirosDeEntrada
        {
            get
            {
                return CacheLocal.EventosFinanceirosDeEntrada;
            }
        }
        public List<EventoFinanceiro> EventosFinanceirosDeSaida
        {
            get
            {
                return CacheLocal.EventosFinanceirosDeSaida;
            }
        }
        public List<TipoDeDocumentoLCDPRVO> TiposDeDocumentos
        {
            get
            {
                return TipoDeDocumentoLCDPRVO.Tipos();
            }
        }
        /// <summary>
        /// The current account is chosen by the DTO's IdContaCorrente from the permitted accounts
        /// and kept after the first lookup. It is null when the account is not permitted.
        /// </summary>
        public ContaCorrenteDTO ContaCorrente
        {
            get
            {
                return contaCorrente ?? (contaCorrente = CacheLocal.ContasCorrentesPermitidas.FirstOrDefault(c => c.Id == movimentacao.IdContaCorrente));
            }
        }
        public ContaContabilDTO ContaDeAdiantamentosAFuncionarios
        {
            get
            {
                return Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_A_FUNCIONARIOS");
            }
        }
        public ContaContabilDTO ContaDeEmprestimosAFuncionarios
        {
            get
            {
                return Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_EMPRESTIMOS_A_FUNCIONARIOS");
            }
        }
        /// <summary>
        /// Salva requires a registered client for lines on this account, and links those lines to
        /// the movement's party.
        /// </summary>
        public ContaContabilDTO ContaDeAdiantamentosDeClientes
        {
            get
            {
                return Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_DE_CLIENTES");
            }
        }
        public LancamentoContabilDTO LancamentoContabil
        {
            get
            {
                return this.movimentacao.LancamentoContabil;
            }
        }
        /// <summary>
        /// The view and DTO must be stored first, because ContaCorrente and geraLancamentoContabil
        /// read them, and geraLancamentoContabil calls the view.
        /// </summary>
        public MovimentacaoFinanceiraViewModel(IMovimentacaoFinanceiraView view, MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel, bool isValorEditavel, bool isModoConsulta)
        {
            this.view = view;
            this.movimentacao = movimentacao;
            // A saved movement keeps its stored due date. A new one is always given
            // ProximoVencimentoComCarencia with a grace of 10, without the DiaDeVencimento check
            // that the Data setter makes.
            this.movimentacao.DataVencimento = this.movimentacao.Id > 0 ? this.movimentacao.DataVencimento : ContaCorrente.ProximoVencimentoComCarencia(this.movimentacao.Data, 10);
            // A new entry without lines is offered the two lines of its nature.
            if (this.movimentacao.Id == 0 && !this.movimentacao.LancamentoContabil.Partidas.Any())
                geraLancamentoContabil();
            // Set through the properties so the bound controls receive change notices for the
            // initial state.
            IsNaturezaHabilitada = isNaturezaEditavel;
            IsValorHabilitado = isValorEditavel;
            IsModoConsulta = isModoConsulta;
        }
        /// <summary>
        /// Runs valida, then the account-specific linking rules, then builds the accounting history
        /// and sends the movement. Any exception, including the aggregated one from valida, is
        /// shown as a message and the form stays open.
        /// </summary>
        public void Salva()
        {
            try
            {
                // valida throws with every failed rule listed. It can also link advance lines to
                // the selected client before Salva continues.
                valida();
                string complemento;
                // Each block runs only when its account parameter is configured. Lines on the
                // customer-advance account require a registered party, and the save is aborted by
                // an exception otherwise.
                if (ContaDeAdiantamentosDeClientes != null)
                {
                    var partidasDeContaDeAdiantamentosDeClientes = movimentacao.LancamentoContabil.Partidas.Where(p => p.IdContaContabil == ContaDeAdiantamentosDeClientes.Id).ToList();
                    if (partidasDeContaDeAdiantamentosDeClientes.Any() && movimentacao.IdClienteFornecedor == 0)
                        throw new Exception("Para a operação de adiantamentos de clientes, é necessário vincular o lançamento a um cliente cadastrado!");
                    vinculaPartidasAoClienteFornecedor(partidasDeContaDeAdiantamentosDeClientes);
                }
                // For the employee-advance and employee-loan accounts a missing party is only a
                // warning. Declining the confirmation returns without saving, and finally still
                // restores the cursor.
                if (ContaDeAdiantamentosAFuncionarios != null)
                {
                    var partidasDeContaDeAdiantamentosAFuncionarios = movimentacao.LancamentoContabil.Partidas.Where(p => p.IdContaContabil == ContaDeAdiantamentosAFuncionarios.Id).ToList();
                    if (partidasDeContaDeAdiantamentosAFuncionarios.Any() && movimentacao.IdClienteFornecedor == 0 && !view.Confirma("Para melhor controle, é recomendável vincular lançamentos de adiantamentos aos respectivos funcionários.\nContinua sem vincular?"))
                        return;
                    vinculaPartidasAoClienteFornecedor(partidasDeContaDeAdiantamentosAFuncionarios);
                }
                if (ContaDeEmprestimosAFuncionarios != null)
                {
                    var partidasDeContaDeEmprestimosAFuncionarios = movimentacao.LancamentoContabil.Partidas.Where(p => p.IdContaContabil == ContaDeEmprestimosAFuncionarios.Id).ToList();
                    if (partidasDeContaDeEmprestimosAFuncionarios.Any() && movimentacao.IdClienteFornecedor == 0 && !view.Confirma("Para melhor controle, é recomendável vincular lançamentos de empréstimos aos respectivos funcionários.\nContinua sem vincular?"))
                        return;
                    vinculaPartidasAoClienteFornecedor(partidasDeContaDeEmprestimosAFuncionarios);
                }
                // The prefix follows the nature, matching the labels in RotuloFavorecido.
                complemento = movimentacao.IsEntrada ? "RECEBIDO DE" : "PAGO A";
                movimentacao.LancamentoContabil.IdAnoAgricola = movimentacao.IdAnoAgricola;
                movimentacao.LancamentoContabil.DataReferencia = DateTime.SpecifyKind(movimentacao.Data, DateTimeKind.Utc);
                // For example, a SAIDA paid to ACME described as FRETE gives "PAGO A ACME REF.
                // FRETE".
                movimentacao.LancamentoContabil.Historico = complemento + " " +
                                                            movimentacao.NomeFavorecido + " REF. " +
                                                            movimentacao.Descricao;
                movimentacao.LancamentoContabil.NumeroDocumento = movimentacao.NumeroDoDocumento;
                // A split movement tied to a debit note asks for confirmation, since the split
                // also applies to the note. Declining returns without saving.
                if (movimentacao.IdNotaDeDebito.HasValue && movimentacao.Parcelamento != null &&
                    !view.Confirma("O lançamento parcelado de despesas a reembolsar ocasiona o parcelamento também na nota de débito. É possível evitar esse efeito lançando-se a despesa através do Contas a Pagar!\n\nQuer salvar assim mesmo?"))
                    return;
                view.showWaitCursor();
                // Only the id and timestamp are copied back from the service result; the rest of
                // the local DTO is kept as edited.
                var novo = Financeiro3.SalvaMovimentacaoFinanceira(Login.SessionId, movimentacao);
                movimentacao.Id = novo.Id;
                movimentacao.TimeStamp = novo.TimeStamp;
                // The crop-year preference and the recent-movement record are updated only for
                // movements that are not split into instalments.
                if (movimentacao.Parcelamento == null)
                {
                    Login.SetPreferencia("ID_ANO_AGRICOLA", movimentacao.IdAnoAgricola);
                    RecentData.MovimentacaoFinanceira = movimentacao;
                }
                // The cursor is restored before Fecha(true) closes the view after a successful
                // save.
                view.showDefaultCursor();
                view.Fecha(true);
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
        /// Opens the picker over the active clients and suppliers. Cancelling leaves the current
        /// party unchanged. A choice goes through the IdClienteFornecedor setter, which updates the
        /// name and the contract list.
        /// </summary>
        public void SelecionaClienteFornecedor()
        {
            try
            {
                view.showWaitCursor();
                var itemEscolhido = view.SelecionaClienteFornecedor(ClientesEFornecedores);
                if (itemEscolhido == null)
                    return;
                IdClienteFornecedor = itemEscolhido.Id;
                notify("IdClienteFornecedor");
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
        /// Lists the company's debit notes still to be invoiced through the service, and records
        /// the chosen note.
        /// </summary>
        public void SelecionaNotaDeDebito()
        {
            try
            {
                view.showWaitCursor();
                var notas = Servicos2.ListaNotasDeDebitoAFaturar(Login.SessionId, movimentacao.IdEmpresa);
                var itemEscolhido = view.SelecionaNotaDeDebito(notas);
                if (itemEscolhido == null)
                    return;
                // The id and client name are written straight to the DTO, so only the description
                // notice is raised, not the IdNotaDeDebito one.
                movimentacao.IdNotaDeDebito = itemEscolhido.Id;
                movimentacao.NomeDoClienteDaNotaDeDebito = itemEscolhido.NomeDoCliente;
                notify("DescricaoDaNotaDeDebito");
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
        /// Edits a plan that starts on the current due date with the current value. A zero value is
        /// refused before the editor opens.
        /// </summary>
        public void ExecutaParcelamento()
        {
            ParcelamentoDTO criaParcelamento()
            {
                return new ParcelamentoDTO { Parcelas = new List<ParcelamentoDTO.ParcelaDTO>(), NumeroDeParcelas = 0, VencimentoInicial = movimentacao.DataVencimento, ValorTotal = movimentacao.Valor };
            }
            try
            {
                if (movimentacao.Valor == decimal.Zero)
                {
                    view.showInfo("Valor para parcelamento não informado!");
                    return;
                }
                view.showWaitCursor();
                // An existing plan is cloned so that cancelling the editor leaves the stored plan
                // untouched.
                ParcelamentoDTO parcelamento = movimentacao.Parcelamento == null ? criaParcelamento() : movimentacao.Parcelamento.Clona();
                if (!view.EditaParcelamento(parcelamento))
                    return;
                // The edited copy replaces the plan only when the editor confirms.
                movimentacao.Parcelamento = parcelamento;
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
        /// The event picker is filtered by the current nature. The chosen event's name becomes the
        /// description through the Descricao setter, which raises its notice.
        /// </summary>
        public void SelecionaEvento()
        {
            try
            {
                var evento = view.SelecionaEvento(Natureza);
                if (evento == null)
                    return;
                Descricao = evento.Nome;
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
        /// Needs a client first because contracts are listed per client. The chosen contract is
        /// linked and also fills empty descriptive fields.
        /// </summary>
        public void SelecionaContratoDeVendaDeGraos()
        {
            try
            {
                if (movimentacao.IdClienteFornecedor == 0)
                {
                    view.showInfo("Para esta operação, selecione primeiro o cliente!");
                    return;
                }
                view.showWaitCursor();
                var contratos = Vendas.ListaContratosNaoEncerradosDoCliente(Login.SessionId, movimentacao.IdClienteFornecedor);
                // A null list from the service is treated as "no contracts found".
                if (contratos == null)
                {
                    view.showInfo("Nenhum contrato encontrado!");
                    return;
                }
                var contratoEscolhido = view.SelecionaContratoDeVendaDeGraos(contratos);
                if (contratoEscolhido == null)
                    return;
                movimentacao.IdContratoDeVendaDeGraos = contratoEscolhido.IdContrato;
                movimentacao.NumeroDoContratoDeVendaDeGraos = contratoEscolhido.Numero;
                // When the document type is shown, choosing a contract sets the type to Contrato.
                if (IsTipoDeDocumentoVisivel)
                    movimentacao.CodigoDoTipoDeDocumento = TipoDeDocumentoLCDPRVO.Contrato.Codigo;
                // Description and document number are filled only when empty, so text the user
                // typed is never overwritten. For example, a payee named ACME gives "ADIANTAMENTO
                // RECEBIDO DE ACME".
                if (string.IsNullOrEmpty(movimentacao.Descricao) && !string.IsNullOrEmpty(movimentacao.NomeFavorecido))
                    movimentacao.Descricao = "ADIANTAMENTO RECEBIDO DE " + movimentacao.NomeFavorecido;
                if (string.IsNullOrEmpty(movimentacao.NumeroDoDocumento))
                    movimentacao.NumeroDoDocumento = contratoEscolhido.Numero;
                notify("NumeroDoContratoDeVendaDeGraos");
                notify("NumeroDoDocumento");
                notify("CodigoDoTipoDeDocumento");
                notify("Descricao");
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
        /// Clears the grain-sale contract link and announces the number. The document number and
        /// description it may have filled stay as they are.
        /// </summary>
        public void DesvinculaContratoDeVendaDeGraos()
        {
            movimentacao.IdContratoDeVendaDeGraos = null;
            movimentacao.NumeroDoContratoDeVendaDeGraos = null;
            notify("NumeroDoContratoDeVendaDeGraos");
        }
        /// <summary>
        /// Builds one accounting line. Exactly one of credit or debit is set, and only when
        /// natureza is "CREDITO" or "DEBITO". For example, ("CREDITO", 150, null) gives the name
        /// &lt;INFORME A CONTA&gt;, account id 0, credit 150 and debit null.
        /// </summary>
        private LancamentoContabilDTO.Partida geraPartida(string natureza, decimal valor, ContaContabilDTO conta)
        {
            var partida = new LancamentoContabilDTO.Partida
            {
                NomeDaContaContabil = conta == null ? "<INFORME A CONTA>" : string.Format("{0} - {1}", conta.CodigoReduzido, conta.Nome),
                IdContaContabil = conta?.Id ?? 0,
                ValorCredito = natureza == "CREDITO" ? (decimal?)valor : null,
                ValorDebito = natureza == "DEBITO" ? (decimal?)valor : null
            };
            return partida;
        }
        /// <summary>
        /// Replaces every line with exactly two lines for the full value: a debit first, then a
        /// credit. The side facing the current account's ledger account is filled in, and the other
        /// side is left without an account for the user to choose.
        /// </summary>
        private void geraLancamentoContabil()
        {
            // Existing lines are removed first, so calling this after the user has edited lines
            // discards those edits.
            movimentacao.LancamentoContabil.Partidas.Clear();
            // For ENTRADA the debit goes to the current account's ledger account; for SAIDA the
            // debit account is left blank. The credit line below is built the other way round.
            LancamentoContabilDTO.Partida partidaEditavel = this.Natureza == "ENTRADA" ? geraPartida("DEBITO", movimentacao.Valor, this.ContaContabilVinculadaAContaCorrente) : geraPartida("DEBITO", movimentacao.Valor, null);
            LancamentoContabilDTO.Partida partidaAuxiliar = this.Natureza == "SAIDA" ? geraPartida("CREDITO", movimentacao.Valor, this.ContaContabilVinculadaAContaCorrente) : geraPartida("CREDITO", movimentacao.Valor, null);
            movimentacao.LancamentoContabil.Partidas.Add(partidaEditavel);
            movimentacao.LancamentoContabil.Partidas.Add(partidaAuxiliar);
            // The view receives the rebuilt entry and redraws its lines. This is why the view must
            // be set before this method is first called.
            view.AtribuiLancamentoContabil(movimentacao.LancamentoContabil);
            view.AtualizaPartidas();
        }
        /// <summary>
        /// Collects every failed rule into one message and throws once, so the user sees all
        /// problems together. Some rules also assign the client to advance lines.
        /// </summary>
        private void valida()
        {
            var sb = new StringBuilder();
            // Dates at or below the minimum that SqlDateTime accepts are rejected. This covers
            // DateTime.MinValue, which is what an empty date field leaves.
            if (movimentacao.Data <= (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue)
                sb.AppendLine("Data inválida!");
            if (movimentacao.DataVencimento <= (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue)
                sb.AppendLine("Data de vencimento inválida!");
            if (movimentacao.IdOperacao == 0)
                sb.AppendLine("Operação não informada!");
            // A null or blank payee fails. The message uses the same label as the form for the
            // nature.
            if (movimentacao.NomeFavorecido == null || movimentacao.NomeFavorecido.Trim().Length == 0)
                sb.AppendLine((movimentacao.Natureza == "ENTRADA" ? "'Recebido de'" : "'Pago a'") + " não informado!");
            // For a SAIDA with the supplier block on, the party must exist in the cache; a foreign
            // supplier is exempt from the tax-id check.
            if (movimentacao.IsSaida && IsBloquearFornecedoresSemCnpjCpf)
            {
                var fornecedor = Cache.ClienteFornecedorCache.Consulta(movimentacao.IdClienteFornecedor);
                if (fornecedor == null)
                    sb.AppendLine("Fornecedor não cadastrado!");
                else if (fornecedor.CpfCnpj == "00000000000000" && !fornecedor.IsEstrangeiro)
                    sb.AppendLine("O fornecedor não possui CNPJ/CPF!");
            }
            if (movimentacao.IdOperacao == OperacaoFinanceiraVO.LiberacaoDeFinanciamento.Id)
                if (movimentacao.IdContratoDeFinanciamento == null || movimentacao.IdContratoDeFinanciamento == 0)
                    sb.AppendLine("Contrato de financiamento não informado!");
            if (movimentacao.Descricao == null || movimentacao.Descricao.Trim().Length == 0)
                sb.AppendLine("Descrição não informada!");
            if (IsNumeroDocumentoObrigatorio)
                if (movimentacao.NumeroDoDocumento == null || movimentacao.NumeroDoDocumento.Trim().Length == 0)
                    sb.AppendLine("Número do documento não informado!");
            if (IsTipoDeDocumentoVisivel)
                if (movimentacao.CodigoDoTipoDeDocumento == null)
                    sb.AppendLine("Tipo de documento não informado!");
            if (movimentacao.Valor <= decimal.Zero)
                sb.AppendLine("O valor deve ser maior que zero!");
            // The crop-year check is skipped when the date is unset, which has already been
            // reported above. Outside the agricultural vertical the message names the year of Data
            // instead.
            if (movimentacao.Data > DateTime.MinValue && movimentacao.IdAnoAgricola == 0)
                sb.AppendLine(Cache.ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : $"Ano {movimentacao.Data.Year} não cadastrado!");
            // The distinct account ids used by the lines, checked below for the expense-payment
            // advance account.
            var idsDeContasContabeis = movimentacao.LancamentoContabil.Partidas.Select(p => p.IdContaContabil).Distinct().ToList();
            var contaDeAdiantamentosDeClientes = ContaContabilDeAdiantamentosDeClientes;
            // An AdiantamentoDeCliente needs a party from the active list that is marked as a
            // client. When it has one, every line on the customer-advance account is linked to
            // that client.
            if (movimentacao.IdOperacao == OperacaoFinanceiraVO.AdiantamentoDeCliente.Id)
            {
                var clienteSelecionado = this.ClientesEFornecedores.FirstOrDefault(c => c.Id == movimentacao.IdClienteFornecedor);
                if (movimentacao.IdClienteFornecedor == 0 || clienteSelecionado == null ||!clienteSelecionado.IsCliente)
                {
                    sb.AppendLine("Para a operação de adiantamento de cliente é necessário selecionar um cliente cadastrado!");
                }
                else
                {
                    // This side effect happens during validation, so the lines are linked even
                    // when another rule fails afterwards.
                    foreach (var partida in movimentacao.LancamentoContabil.Partidas.Where(p => p.IdContaContabil == contaDeAdiantamentosDeClientes.Id).ToList())
                        partida.IdClienteFornecedor = clienteSelecionado.Id;
				  }
			  }
            // The same client rule applies to lines that use the expense-payment advance account,
            // but only when that parameter is configured and the account appears in a line.
            var contaDeAdiantamentosDeClientesPgtoDespesas = ContaContabilDeAdiantamentosDeClientesPgtoDespesas;
            if (contaDeAdiantamentosDeClientesPgtoDespesas != null && idsDeContasContabeis.Contains(contaDeAdiantamentosDeClientesPgtoDespesas.Id))
            {
               var clienteSelecionado = this.ClientesEFornecedores.FirstOrDefault(c => c.Id == movimentacao.IdClienteFornecedor);
					if (movimentacao.IdClienteFornecedor == 0 || clienteSelecionado == null || !clienteSelecionado.IsCliente)
					{
						 sb.AppendLine("Para uso da conta " + contaDeAdiantamentosDeClientesPgtoDespesas.Nome + " é necessário selecionar um cliente cadastrado!");
					}
					else
					{
						 foreach (var partida in movimentacao.LancamentoContabil.Partidas.Where(p => p.IdContaContabil == contaDeAdiantamentosDeClientesPgtoDespesas.Id).ToList())
							 partida.IdClienteFornecedor = clienteSelecionado.Id;
					}
            }
            // When the view reports expenses to be reimbursed, a debit note with a non-zero id is
            // required.
            if (view.ContemDespesasAReembolsar())
                if (!movimentacao.IdNotaDeDebito.HasValue || movimentacao.IdNotaDeDebito == 0)
                    sb.AppendLine("Informe o número da nota de débito para lançamento das despesas a reembolsar!");
            // Throws only when at least one rule failed; each failure is on its own line.
            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }
        /// <summary>
        /// Overwrites each given line's link with the movement's party id. With no party this
        /// writes 0, whereas the NomeFavorecido setter writes null.
        /// </summary>
        private void vinculaPartidasAoClienteFornecedor(IEnumerable<LancamentoContabilDTO.Partida> partidas)
        {
            foreach (var partida in partidas)
                partida.IdClienteFornecedor = movimentacao.IdClienteFornecedor;
        }
    }
}
