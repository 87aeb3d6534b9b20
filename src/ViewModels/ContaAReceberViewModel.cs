/*
 * Binds one receivable account entity to its edit view, so each bound property reads or writes a
 * field of that entity. When a value has not changed, the setter returns early. When an id
 * changes, the setter clears a lazily cached lookup so the matching name can be read again from
 * the caches, then raises notify for the properties that depend on it. Visibility and enabled
 * flags come from system parameters, login permissions, and whether the entry came from an invoice
 * (IdFatura) or has an Origem. The constructor saves the starting due date and cash-flow date and
 * may seed the accounting entry with two partidas. Salva validates, syncs the accounting entry,
 * checks weekend and future dates and due-date approval, then sends the entity to the web service
 * and closes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.classes;
using Infra.Type;
using Infra.TypeExtension;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// The notify calls used throughout are not declared in this class, so they come from the base
    /// VmBase.
    /// </summary>
    public class ContaAReceberViewModel : GRBase.viewModel.VmBase
    {
        /// <summary>
        /// Every message, cursor change, picker and dialog goes through this view, including the
        /// confirmations that can stop Salva partway.
        /// </summary>
        private readonly PelvoVo.Interfaces.IContaAReceberView view;
        /// <summary>
        /// Properties write straight into this instance, so edits change the caller's object at
        /// once, not only when Salva succeeds.
        /// </summary>
        private readonly Domain.entity.ContaAReceber contaAReceber;
        /// <summary>
        /// This field and the four below are lazy caches for the getters at the end of the property
        /// list. Each id setter sets its cache to null before storing the new id, so the getter
        /// looks up the new record rather than the old one.
        /// </summary>
        private EmpresaDTO empresa;
        private ClienteFornecedorDTO cliente;
        private UnidadeDeNegocioDTO unidadeDeNegocio;
        private AnoAgricolaDTO anoAgricola;
        private MoedaDTO moeda;
        /// <summary>
        /// Saved in the constructor before any edit; verificaAlteracaoDeVencimento compares against
        /// it and writes it back when a changed due date needs approval.
        /// </summary>
        private readonly DateTime dataVencimentoOriginal;
        private readonly DateTime dataFluxoDeCaixaOriginal;

        /// <summary>
        /// Set once. When true, the constructor does not build partidas, and the foreign-currency
        /// editor gets it as well.
        /// </summary>
        public bool IsModoConsulta { get; }

        /// <summary>
        /// True when nothing has been received yet, or when the user has permission 1079. For
        /// example, ValorRecebido 50 without that permission gives false, which also disables
        /// Moeda, Valores, Cliente and Tipo.
        /// </summary>
        public bool IsEdicaoPermitida => contaAReceber.ValorRecebido == decimal.Zero || IsEdicaoDeContaRecebidaPermitida;

        public bool IsEdicaoDeContaRecebidaPermitida => Facilities.classes.Login.PodeAcessar(1079);

        /// <summary>
        /// A new entity has Id 0, so discounts and surcharges show only after the first save.
        /// </summary>
        public bool IsAcrescimosEDescontosVisiveis => contaAReceber.Id > 0;

        public bool IsVerificarEntradaDeContasNoFuturo => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("VERIFICA_ENTRADA_DE_CONTAS_NO_FUTURO");

        public bool IsUnidadeDeNegocioVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");

        /// <summary>
        /// Shown only in the agricultural vertical, for entries that have no invoice and either no
        /// origin or the "Contrato Grãos" origin.
        /// </summary>
        public bool IsAnoAgricolaVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola &&
                                            contaAReceber.IdFatura == null &&
                                            (contaAReceber.Origem == null || contaAReceber.Origem == "Contrato Grãos");

        public bool IsMoedaVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("OPERA_EM_MOEDAS_ESTRANGEIRAS");

        /// <summary>
        /// Same rule as IsPartidasVisiveis below: permission 258, no invoice, and no origin or one
        /// of the three origins listed.
        /// </summary>
        public bool IsHistoricoVisivel => Login.PodeAcessar(258) &&
                                          contaAReceber.IdFatura == null &&
                                          (contaAReceber.Origem == null || contaAReceber.Origem == "Contrato Grãos" || contaAReceber.Origem == "Opção de Venda" || contaAReceber.Origem == "Pedido de Venda");

        public bool IsPartidasVisiveis => Login.PodeAcessar(258) &&
                                          contaAReceber.IdFatura == null &&
                                          (contaAReceber.Origem == null || contaAReceber.Origem == "Contrato Grãos" || contaAReceber.Origem == "Opção de Venda" || contaAReceber.Origem == "Pedido de Venda");

        public bool IsPartidasHabilitadas => Login.PodeAcessar(258);

        public bool IsPreenchimentoObrigatorioDasObservacoes => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("OBSERVACOES_OBRIGATORIAS_EM_CONTAS_A_RECEBER");

        /// <summary>
        /// A null origin passes the "NF Saída" test, so manual entries can be edited. NF-origin
        /// entries can be edited only in the services vertical or when the parameter allows it.
        /// </summary>
        public bool IsObservacoesHabilitadas => Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalServicos ||
                                                Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("EDITAR_OBSERVACOES_DE_CONTAS_A_RECEBER_DE_NF") ||
                                                (contaAReceber.Origem != "NF Saída" && contaAReceber.IdFatura == null);

        public bool IsIRPFAtivado => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");

        /// <summary>
        /// Uses IsNullOrEmpty, so an empty origin counts as manual here, while the other flags test
        /// only for null.
        /// </summary>
        public bool IsTipoDeDocumentoVisivel => IsIRPFAtivado && string.IsNullOrEmpty(contaAReceber.Origem) && contaAReceber.IdFatura == null;

        /// <summary>
        /// Applies only to type "Titulo". The IsPrevisao and IsTitulo setters notify this and
        /// RotuloNumeroDocumento, and valida enforces it.
        /// </summary>
        public bool IsNumeroDocumentoObrigatorio => IsIRPFAtivado && Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO") && contaAReceber.Tipo == "Titulo";

        /// <summary>
        /// Any currency id above 1 shows the second-currency values.
        /// </summary>
        public bool IsValoresSegundaMoedaVisiveis => contaAReceber.IdMoeda > 1;

        public bool IsMoedaHabilitada => IsEdicaoPermitida &&
                                         contaAReceber.IdFatura == null &&
                                         (contaAReceber.Origem == null || contaAReceber.Origem == "Contrato Grãos");

        /// <summary>
        /// Values can be typed only when the currency id is 1. In any other currency,
        /// ValorPrincipal is derived from the foreign-currency document.
        /// </summary>
        public bool IsValoresHabilitados => contaAReceber.IdMoeda == 1 &&
                                            IsEdicaoPermitida &&
                                            contaAReceber.IdFatura == null &&
                                            (contaAReceber.Origem == null || contaAReceber.Origem == "Contrato Grãos");

        public bool IsProtestarVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_PROTESTAR_VISIVEL");

        public bool IsDiasProtestoVisivel => IsProtestarVisivel && contaAReceber.IsProtestar;

        public int PadraoDiasProtesto => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsInt("DIAS_PROTESTO");

        public bool IsDataDoFluxoDeCaixaHabilitada => Login.PodeAcessar(204);

        public bool IsAnoAgricolaHabilitado => Login.PodeAcessar(258);

        public bool IsHistoricoHabilitado => Login.PodeAcessar(258);

        /// <summary>
        /// This flag and the four below are enabled only for manual entries, meaning no invoice and
        /// no origin.
        /// </summary>
        public bool IsPrevisaoHabilitada => contaAReceber.IdFatura == null && contaAReceber.Origem == null;

        public bool IsTituloHabilitada => contaAReceber.IdFatura == null && contaAReceber.Origem == null;

        public bool IsFavorecidoHabilitado => contaAReceber.IdFatura == null && contaAReceber.Origem == null;

        public bool IsClienteHabilitado => IsEdicaoPermitida && contaAReceber.IdFatura == null && contaAReceber.Origem == null;

        public bool IsDataEmissaoHabilitada => contaAReceber.IdFatura == null && contaAReceber.Origem == null;

        public bool IsContabilizacaoHabilitada => Login.PodeAcessar(258);

        /// <summary>
        /// Null when the parameter resolves to no account. Salva uses it to find the credit partida
        /// that needs the client id.
        /// </summary>
        public int? IdContaContabilDeAdiantamentosDeClientes => Facilities.Caches.Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_DE_CLIENTES")?.Id;

        public bool IsRequerAprovacaoParaPrevisoes => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("APROVACAO_VENC_PREVISOES_A_RECEBER");

        public bool IsRequerAprovacaoParaTitulos => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("APROVACAO_VENC_CONTAS_A_RECEBER");

        public bool IsAlteracaoDeVencimentoPermitida => Login.PodeAcessar(1194);

        /// <summary>
        /// The checks run in order, and the first one that fails disables the type choice.
        /// </summary>
        public bool IsTipoHabilitado
        {
            get
            {
                if (!IsEdicaoPermitida)
                    return false;
                // With a null IdFatura, the lifted comparison is false, so manual entries get past
                // this check.
                if (contaAReceber.IdFatura > 0)
                    return false;
                if (contaAReceber.Origem == "CTe" ||
                    contaAReceber.Origem == "Contrato Grãos" ||
                    contaAReceber.Origem == "NF Saída" ||
                    contaAReceber.Origem == "NF Serviços" ||
                    contaAReceber.Origem == "Opção de Venda" ||
                    contaAReceber.Origem == "Pedido de Venda")
                    return false;
                // A new entry needs permission 170 as a Previsao or permission 1215 as a Titulo. A
                // saved entry needs permission 1198 and a positive balance. For example, a saved
                // entry with SaldoAReceber 0 returns false even when the user has permission 1198.
                if (contaAReceber.Id == 0 && contaAReceber.IsPrevisao && !Login.PodeAcessar(170))
                    return false;
                if (contaAReceber.Id == 0 && contaAReceber.IsTitulo && !Login.PodeAcessar(1215))
                    return false;
                if (contaAReceber.Id > 0 && !Login.PodeAcessar(1198))
                    return false;
                if (contaAReceber.Id > 0 && contaAReceber.SaldoAReceber <= decimal.Zero)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// IsPrevisao and IsTitulo both read and write the one Tipo string. Clearing either one
        /// sets the other value, so bound option buttons stay in step. Any Tipo other than these
        /// two makes both false.
        /// </summary>
        public bool IsPrevisao
        {
            get => contaAReceber.Tipo == "Previsao";
            set
            {
                if (IsPrevisao == value)
                    return;
                contaAReceber.Tipo = value ? "Previsao" : "Titulo";
                notify(nameof(IsNumeroDocumentoObrigatorio));
                notify("RotuloNumeroDocumento");
            }
        }

        public bool IsTitulo
        {
            get => contaAReceber.Tipo == "Titulo";
            set
            {
                if (IsTitulo == value)
                    return;
                contaAReceber.Tipo = value ? "Titulo" : "Previsao";
                notify(nameof(IsNumeroDocumentoObrigatorio));
                notify("RotuloNumeroDocumento");
            }
        }

        public int? CodigoDoTipoDeDocumento
        {
            get => contaAReceber.CodigoDoTipoDeDocumento;
            set
            {
                if (Nullable.Equals(CodigoDoTipoDeDocumento, value))
                    return;
                contaAReceber.CodigoDoTipoDeDocumento = value;
            }
        }

        /// <summary>
        /// The cache is cleared before the new id is stored, so Empresa fetches the new company
        /// before its name is copied. The accounting entry follows the company when one exists.
        /// </summary>
        public int IdEmpresa
        {
            get => contaAReceber.IdEmpresa;
            set
            {
                if (IdEmpresa == value)
                    return;
                empresa = null;
                contaAReceber.IdEmpresa = value;
                contaAReceber.NomeDaEmpresa = Empresa?.Nome;
                if (contaAReceber.LancamentoContabil != null)
                    contaAReceber.LancamentoContabil.IdEmpresa = value;
            }
        }

        /// <summary>
        /// Clears the cached client before storing the new id, so Cliente refers to the new record.
        /// </summary>
        public int IdCliente
        {
            get => contaAReceber.IdCliente;
            set
            {
                if (IdCliente == value)
                    return;
                cliente = null;
                contaAReceber.IdCliente = value;
                // A record that is only a supplier is rejected: the id goes back to 0 and nothing
                // else is copied or notified.
                if (Cliente != null && !Cliente.IsCliente)
                {
                    view.showMessage(Cliente.Nome + " está cadastrado apenas como fornecedor!");
                    contaAReceber.IdCliente = 0;
                    cliente = null;
                }
                else
                {
                    // Contact, account and name fields are copied from the client before
                    // montaHistorico runs, because the history text reads NomeDoCliente from the
                    // entity.
                    contaAReceber.EmailDoCliente = Cliente?.Email;
                    contaAReceber.IdContaContabilCliente = Cliente?.IdContaCliente;
                    contaAReceber.NomeDoCliente = Cliente.Nome;
                    contaAReceber.NomeFantasiaDoCliente = Cliente.NomeFantasia;
                    contaAReceber.RazaoSocialENomeFantasiaDoCliente = Cliente.NomeENomeFantasia;
                    // Protest defaults to the client's settings only when the protest parameter is
                    // on. Otherwise the flag is false and the days are 0.
                    contaAReceber.IsProtestar = IsProtestarVisivel && Cliente != null && Cliente.IsProtestar;
                    contaAReceber.DiasProtesto = IsProtestarVisivel && Cliente != null && Cliente.IsProtestar ? Cliente.DiasProtesto : 0;
                    montaHistorico();
                    // Debits of manual entries are moved to the new client and to the client's
                    // account.
                    atualizaClienteNoLancamentoContabil();
                    notify("NomeDoCliente");
                    notify("IsProtestar");
                    notify("DiasProtesto");
                }
            }
        }

        /// <summary>
        /// Reads the cached client rather than the entity's stored name fields.
        /// </summary>
        public string NomeDoCliente => Cliente?.NomeENomeFantasia;

        /// <summary>
        /// Null removes the unit, and the copied name becomes null through UnidadeDeNegocio?.Nome.
        /// </summary>
        public int? IdUnidadeDeNegocio
        {
            get => contaAReceber.IdUnidadeDeNegocio;
            set
            {
                if (Nullable.Equals(IdUnidadeDeNegocio, value))
                    return;
                unidadeDeNegocio = null;
                contaAReceber.IdUnidadeDeNegocio = value;
                contaAReceber.NomeDaUnidadeDeNegocio = UnidadeDeNegocio?.Nome;
                notify("NomeDaUnidadeDeNegocio");
            }
        }

        public string NomeDaUnidadeDeNegocio => contaAReceber.NomeDaUnidadeDeNegocio;

        public string DataEmissao
        {
            // DataEmissao is nullable, and the getter reads .Value. MinValue is shown as an empty
            // string.
            get => contaAReceber.DataEmissao.Value != DateTime.MinValue ? contaAReceber.DataEmissao.Value.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataEmissao, value, StringComparison.Ordinal))
                    return;
                // After parsing, the date selects the agricultural year that contains it. When no
                // year contains it the id becomes 0, and valida then reports the year as missing.
                // Assigning through IdAnoAgricola keeps the names and the accounting entry in
                // step.
                contaAReceber.DataEmissao = value.FormatAndParse();
                var anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(contaAReceber.DataEmissao.Value);
                IdAnoAgricola = anoAgricola?.Id ?? 0;
            }
        }

        public string DataVencimento
        {
            get => contaAReceber.DataVencimento != DateTime.MinValue ? contaAReceber.DataVencimento.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataVencimento, value, StringComparison.Ordinal))
                    return;
                // A new due date also overwrites the cash-flow date with the same value, so any
                // separate cash-flow date is lost. The history is rebuilt because it quotes the
                // due date.
                contaAReceber.DataVencimento = value.FormatAndParse();
                contaAReceber.DataFluxoDeCaixa = contaAReceber.DataVencimento;
                montaHistorico();
                notify(nameof(DataFluxoDeCaixa));
            }
        }

        public string DataFluxoDeCaixa
        {
            get => contaAReceber.DataFluxoDeCaixa != DateTime.MinValue ? contaAReceber.DataFluxoDeCaixa.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataFluxoDeCaixa, value, StringComparison.Ordinal))
                    return;
                // Only the cash-flow date changes here; the due date stays as it is.
                contaAReceber.DataFluxoDeCaixa = value.FormatAndParse();
            }
        }

        /// <summary>
        /// Clears the cached year, then copies its formatted name to the entity and to the
        /// accounting entry when one exists.
        /// </summary>
        public int IdAnoAgricola
        {
            get => contaAReceber.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                    return;
                anoAgricola = null;
                contaAReceber.IdAnoAgricola = value;
                contaAReceber.NomeDoAnoAgricola = AnoAgricola?.AnoFormatado;
                if (contaAReceber.LancamentoContabil != null)
                {
                    contaAReceber.LancamentoContabil.IdAnoAgricola = value;
                    contaAReceber.LancamentoContabil.NomeDoAnoAgricola = AnoAgricola?.AnoFormatado;
                }
                notify("NomeDoAnoAgricola");
            }
        }

        public string NomeDoAnoAgricola => contaAReceber.NomeDoAnoAgricola;

        public string RotuloNumeroDocumento => IsNumeroDocumentoObrigatorio ? "Documento: *" : "Documento:";

        /// <summary>
        /// Blank or whitespace input is stored as null. The history is rebuilt because it includes
        /// the "DOC." part only when a number exists.
        /// </summary>
        public string NumeroDocumento
        {
            get => contaAReceber.NumeroDocumento;
            set
            {
                if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal))
                    return;
                contaAReceber.NumeroDocumento = string.IsNullOrWhiteSpace(value) ? null : value;
                montaHistorico();
            }
        }

        /// <summary>
        /// Same blank-to-null rule as NumeroDocumento. NfEntrada below stores its text as typed.
        /// </summary>
        public string NumeroParcela
        {
            get => contaAReceber.NumeroParcela;
            set
            {
                if (string.Equals(NumeroParcela, value, StringComparison.Ordinal))
                    return;
                contaAReceber.NumeroParcela = string.IsNullOrWhiteSpace(value) ? null : value;
            }
        }

        public string NfEntrada
        {
            get => contaAReceber.NfEntrada;
            set
            {
                if (string.Equals(NfEntrada, value, StringComparison.Ordinal))
                    return;
                contaAReceber.NfEntrada = value;
            }
        }

        public int? IdFatura
        {
            get => contaAReceber.IdFatura;
            set
            {
                if (Nullable.Equals(IdFatura, value))
                    return;
                contaAReceber.IdFatura = value;
            }
        }

        /// <summary>
        /// The whole currency change runs inside try, and any error is shown in the view instead of
        /// being thrown.
        /// </summary>
        public int IdMoeda
        {
            get => contaAReceber.IdMoeda;
            set
            {
                if (IdMoeda == value)
                    return;
                try
                {
                    moeda = null;
                    contaAReceber.IdMoeda = value;
                    contaAReceber.NomeDaMoeda = Moeda?.Nome;
                    contaAReceber.SimboloDaMoeda = Moeda?.Simbolo;
                    // Currency 1 drops the foreign document and zeroes the total variation. What
                    // remains to receive becomes 0 minus the variation already received; for
                    // example, 10 received gives −10.
                    if (contaAReceber.IdMoeda == 1)
                    {
                        contaAReceber.DocumentoEmMoedaEstrangeira = null;
                        contaAReceber.ValorTotalEmMoedaEstrangeira = null;
                        contaAReceber.ValorDaVariacaoCambial = decimal.Zero;
                        contaAReceber.ValorDaVariacaoCambialAReceber = contaAReceber.ValorDaVariacaoCambial - contaAReceber.ValorDaVariacaoCambialRecebida;
                    }
                    else
                    {
                        // The rate is taken for the emission date. When no rate is found, or the
                        // lookup fails, the returned object has only its Data set.
                        var valorDeMoeda = recuperaValorDeMoeda(contaAReceber.IdMoeda, contaAReceber.DataEmissao);
                        // A new document is created, given the initial rate date and purchase
                        // rate, and calculated. Its principal at the initial rate then becomes the
                        // entity's principal and the accounting value.
                        contaAReceber.DocumentoEmMoedaEstrangeira = new Factories.DocumentoEmMoedaEstrangeiraFactory().Cria(contaAReceber, Moeda);
                        contaAReceber.DocumentoEmMoedaEstrangeira.DataDoCambioInicial = valorDeMoeda.Data;
                        contaAReceber.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial = valorDeMoeda.ValorCompra;
                        contaAReceber.DocumentoEmMoedaEstrangeira.Calcula();
                        contaAReceber.ValorPrincipal = contaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
                        contaAReceber.ValorDaVariacaoCambial = contaAReceber.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
                        contaAReceber.ValorDaVariacaoCambialAReceber = contaAReceber.ValorDaVariacaoCambial - contaAReceber.ValorDaVariacaoCambialRecebida;
                        contaAReceber.ValorTotalEmMoedaEstrangeira = contaAReceber.DocumentoEmMoedaEstrangeira.ValorTotal;
                        contaAReceber.LancamentoContabil.Valor = contaAReceber.ValorPrincipal;
                    }
                    // These notifies cover the labels, the enabled flags and the amounts that the
                    // recalculation changed.
                    notify("IsValoresHabilitados");
                    notify("IsValoresSegundaMoedaVisiveis");
                    notify("RotuloMoeda");
                    notify("ValorPrincipal");
                    notify("ValorDaVariacaoCambial");
                    notify("ValorDaVariacaoCambialAReceber");
                }
                catch (Exception exc)
                {
                    view.showMessage(exc);
                }
            }
        }

        /// <summary>
        /// Example: a currency symbol "US$" gives "Valor (US$): *".
        /// </summary>
        public string RotuloMoeda => "Valor (" + contaAReceber.SimboloDaMoeda + "): *";

        /// <summary>
        /// Reads 0 when there is no foreign document, and writes are ignored in that case.
        /// </summary>
        public decimal ValorPrincipalEmMoedaEstrangeira
        {
            get => contaAReceber.DocumentoEmMoedaEstrangeira?.ValorPrincipal ?? 0.0M;
            set
            {
                if (decimal.Equals(ValorPrincipalEmMoedaEstrangeira, value))
                    return;
                if (contaAReceber.DocumentoEmMoedaEstrangeira == null)
                    return;
                // The new foreign amount is recalculated, and then principal, variation, remaining
                // variation, total and accounting value are taken from the document, the same as
                // after a currency change.
                contaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipal = value;
                contaAReceber.DocumentoEmMoedaEstrangeira.Calcula();
                contaAReceber.ValorPrincipal = contaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
                contaAReceber.ValorDaVariacaoCambial = contaAReceber.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
                contaAReceber.ValorDaVariacaoCambialAReceber = contaAReceber.ValorDaVariacaoCambial - contaAReceber.ValorDaVariacaoCambialRecebida;
                contaAReceber.ValorTotalEmMoedaEstrangeira = contaAReceber.DocumentoEmMoedaEstrangeira.ValorTotal;
                contaAReceber.LancamentoContabil.Valor = contaAReceber.ValorPrincipal;
                notify("ValorPrincipal");
                notify("ValorDaVariacaoCambial");
                notify("ValorDaVariacaoCambialAReceber");
            }
        }

        /// <summary>
        /// Keeps LancamentoContabil.Valor equal to the principal. Partidas that contabiliza already
        /// created keep their own amounts.
        /// </summary>
        public decimal ValorPrincipal
        {
            get => contaAReceber.ValorPrincipal;
            set
            {
                if (decimal.Equals(ValorPrincipal, value))
                    return;
                contaAReceber.ValorPrincipal = value;
                if (contaAReceber.LancamentoContabil != null)
                    contaAReceber.LancamentoContabil.Valor = value;
            }
        }

        public decimal ValorDosDescontos => contaAReceber.ValorDosDescontos;

        public decimal ValorDaMulta => contaAReceber.ValorDaMulta;

        public decimal ValorDosJuros => contaAReceber.ValorDosJuros;

        public decimal ValorDeOutrosAcrescimos => contaAReceber.ValorDeOutrosAcrescimos;

        public decimal ValorDaVariacaoCambial
        {
            get => contaAReceber.ValorDaVariacaoCambial;
            set
            {
                if (decimal.Equals(ValorDaVariacaoCambial, value))
                    return;
                contaAReceber.ValorDaVariacaoCambial = value;
            }
        }

        public decimal Valor => contaAReceber.Valor;

        /// <summary>
        /// From here to SaldoAReceber, the received and to-receive setters write straight to the
        /// entity without recalculating or raising notify. Valor, ValorRecebido and SaldoAReceber
        /// are read-only views of the entity.
        /// </summary>
        public decimal ValorPrincipalRecebido
        {
            get => contaAReceber.ValorPrincipalRecebido;
            set
            {
                if (decimal.Equals(ValorPrincipalRecebido, value))
                    return;
                contaAReceber.ValorPrincipalRecebido = value;
            }
        }

        public decimal ValorDosDescontosAplicados
        {
            get => contaAReceber.ValorDosDescontosAplicados;
            set
            {
                if (decimal.Equals(ValorDosDescontosAplicados, value))
                    return;
                contaAReceber.ValorDosDescontosAplicados = value;
            }
        }

        public decimal ValorDaMultaRecebida
        {
            get => contaAReceber.ValorDaMultaRecebida;
            set
            {
                if (decimal.Equals(ValorDaMultaRecebida, value))
                    return;
                contaAReceber.ValorDaMultaRecebida = value;
            }
        }

        public decimal ValorDosJurosRecebidos
        {
            get => contaAReceber.ValorDosJurosRecebidos;
            set
            {
                if (decimal.Equals(ValorDosJurosRecebidos, value))
                    return;
                contaAReceber.ValorDosJurosRecebidos = value;
            }
        }

        public decimal ValorDeOutrosAcrescimosRecebidos
        {
            get => contaAReceber.ValorDeOutrosAcrescimosRecebidos;
            set
            {
                if (decimal.Equals(ValorDeOutrosAcrescimosRecebidos, value))
                    return;
                contaAReceber.ValorDeOutrosAcrescimosRecebidos = value;
            }
        }

        public decimal ValorDaVariacaoCambialRecebida
        {
            get => contaAReceber.ValorDaVariacaoCambialRecebida;
            set
            {
                if (decimal.Equals(ValorDaVariacaoCambialRecebida, value))
                    return;
                contaAReceber.ValorDaVariacaoCambialRecebida = value;
            }
        }

        public decimal ValorRecebido => contaAReceber.ValorRecebido;

        public decimal ValorPrincipalAReceber
        {
            get => contaAReceber.ValorPrincipalAReceber;
            set
            {
                if (decimal.Equals(ValorPrincipalAReceber, value))
                    return;
                contaAReceber.ValorPrincipalAReceber = value;
            }
        }

        public decimal ValorDosDescontosAAplicar
        {
            get => contaAReceber.ValorDosDescontosAAplicar;
            set
            {
                if (decimal.Equals(ValorDosDescontosAAplicar, value))
                    return;
                contaAReceber.ValorDosDescontosAAplicar = value;
            }
        }

        public decimal ValorDaMultaAReceber
        {
            get => contaAReceber.ValorDaMultaAReceber;
            set
            {
                if (decimal.Equals(ValorDaMultaAReceber, value))
                    return;
                contaAReceber.ValorDaMultaAReceber = value;
            }
        }

        public decimal ValorDosJurosAReceber
        {
            get => contaAReceber.ValorDosJurosAReceber;
            set
            {
                if (decimal.Equals(ValorDosJurosAReceber, value))
                    return;
                contaAReceber.ValorDosJurosAReceber = value;
            }
        }

        public decimal ValorDeOutrosAcrescimosAReceber
        {
            get => contaAReceber.ValorDeOutrosAcrescimosAReceber;
            set
            {
                if (decimal.Equals(ValorDeOutrosAcrescimosAReceber, value))
                    return;
                contaAReceber.ValorDeOutrosAcrescimosAReceber = value;
            }
        }

        public decimal ValorDaVariacaoCambialAReceber
        {
            get => contaAReceber.ValorDaVariacaoCambialAReceber;
            set
            {
                if (decimal.Equals(ValorDaVariacaoCambialAReceber, value))
                    return;
                contaAReceber.ValorDaVariacaoCambialAReceber = value;
            }
        }

        public decimal SaldoAReceber => contaAReceber.SaldoAReceber;

        /// <summary>
        /// The asterisk marks the field as required when the observations parameter is on, and
        /// valida enforces it.
        /// </summary>
        public string RotuloObservacoes => IsPreenchimentoObrigatorioDasObservacoes ? "Observações: *" : "Observações:";

        public string Observacoes
        {
            get => contaAReceber.Observacoes;
            set
            {
                if (string.Equals(Observacoes, value, StringComparison.Ordinal))
                    return;
                contaAReceber.Observacoes = value;
            }
        }

        /// <summary>
        /// Null when there is no accounting entry, and writes are then ignored. montaHistorico
        /// overwrites manual text on manual entries whenever the client, due date or document
        /// number changes.
        /// </summary>
        public string Historico
        {
            get => contaAReceber.LancamentoContabil?.Historico;
            set
            {
                if (string.Equals(Historico, value, StringComparison.Ordinal))
                    return;
                if (contaAReceber.LancamentoContabil == null)
                    return;
                contaAReceber.LancamentoContabil.Historico = value;
            }
        }

        /// <summary>
        /// Turning the flag on resets the days to the DIAS_PROTESTO parameter, and turning it off
        /// sets them to 0, so days typed earlier are replaced.
        /// </summary>
        public bool IsProtestar
        {
            get => contaAReceber.IsProtestar;
            set
            {
                if (IsProtestar == value)
                    return;
                contaAReceber.IsProtestar = value;
                contaAReceber.DiasProtesto = contaAReceber.IsProtestar ? PadraoDiasProtesto : 0;
                notify(nameof(IsDiasProtestoVisivel));
                notify(nameof(DiasProtesto));
            }
        }

        public int DiasProtesto
        {
            get => contaAReceber.DiasProtesto;
            set
            {
                if (DiasProtesto == value)
                    return;
                contaAReceber.DiasProtesto = value;
            }
        }

        public LancamentoContabilDTO LancamentoContabil => contaAReceber.LancamentoContabil;

        /// <summary>
        /// New entries can choose only active companies. Saved entries list all companies, so an
        /// inactive company that is already assigned still shows up.
        /// </summary>
        public List<EmpresaDTO> Empresas => (contaAReceber.Id == 0
            ? Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas
            : Facilities.Caches.Cache.EmpresaCache.Empresas);

        /// <summary>
        /// Each read builds a new list from the active agricultural years.
        /// </summary>
        public ExtendedBindingList<Presentation.Infra.Lookup.LookupItem> AnosAgricolas
        {
            get
            {
                var anosAgricolas = Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolasAtivos;
                return new ExtendedBindingList<Presentation.Infra.Lookup.LookupItem>(new Presentation.Infra.Lookup.LookupItemsFactory().Cria((IEnumerable<AnoAgricolaDTO>)anosAgricolas));
            }
        }

        public List<Constants.VO.TipoDeDocumentoLCDPRVO> TiposDeDocumentos => Constants.VO.TipoDeDocumentoLCDPRVO.Tipos();

        public List<MoedaDTO> Moedas => Facilities.Caches.Cache.MoedaCache.MoedasAtivas;

        /// <summary>
        /// A null lookup result is not kept, so while the id matches nothing, each read queries the
        /// cache again.
        /// </summary>
        public EmpresaDTO Empresa => empresa ?? (empresa = Facilities.Caches.Cache.EmpresaCache.Consulta(contaAReceber.IdEmpresa));

        public ClienteFornecedorDTO Cliente => cliente ?? (cliente = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(contaAReceber.IdCliente));

        public UnidadeDeNegocioDTO UnidadeDeNegocio => unidadeDeNegocio ?? (unidadeDeNegocio = Facilities.Caches.Cache.UnidadeDeNegocioCache.Consulta(contaAReceber.IdUnidadeDeNegocio));

        public AnoAgricolaDTO AnoAgricola => anoAgricola ?? (anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(contaAReceber.IdAnoAgricola));

        public MoedaDTO Moeda => moeda ?? (moeda = Facilities.Caches.Cache.MoedaCache.Consulta(contaAReceber.IdMoeda));

        /// <summary>
        /// The original dates are saved before anything can change them.
        /// </summary>
        public ContaAReceberViewModel(PelvoVo.Interfaces.IContaAReceberView view, Domain.entity.ContaAReceber contaAReceber, bool isModoConsulta)
        {
            this.view = view;
            this.contaAReceber = contaAReceber;
            IsModoConsulta = isModoConsulta;
            dataVencimentoOriginal = contaAReceber.DataVencimento;
            dataFluxoDeCaixaOriginal = contaAReceber.DataFluxoDeCaixa;
            // Partidas are seeded only when editing, when permission 258 is held and partidas are
            // visible, and when the entry has no partidas yet. This relies on LancamentoContabil
            // being set.
            if (!IsModoConsulta && IsContabilizacaoHabilitada && IsPartidasVisiveis && !contaAReceber.LancamentoContabil.Partidas.Any())
                contabiliza();
        }

        public void SelecionaCliente()
        {
            try
            {
                // Only active clients are offered. A null result means the user cancelled. The
                // assignment goes through IdCliente, which rejects supplier-only records.
                var clienteFornecedorDTO = view.SelecionaClienteFornecedor(Facilities.Caches.Cache.ClienteFornecedorCache.ClientesAtivos);
                if (clienteFornecedorDTO == null)
                    return;
                IdCliente = clienteFornecedorDTO.Id;
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                // The finally block restores the default cursor on every path, including a cancel.
                view.showDefaultCursor();
            }
        }

        public void SelecionaUnidadeDeNegocio()
        {
            try
            {
                // The picker offers only the parent units (UnidadesMaes).
                var unidadeDeNegocioDTO = view.SelecionaUnidadeDeNegocio(Facilities.Caches.Cache.UnidadeDeNegocioCache.UnidadesMaes);
                if (unidadeDeNegocioDTO == null)
                    return;
                IdUnidadeDeNegocio = unidadeDeNegocioDTO.Id;
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void RemoveUnidadeDeNegocio()
        {
            try
            {
                IdUnidadeDeNegocio = null;
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// The user edits a clone. The handler is attached only while Copia writes the clone's
        /// values back, so any PropertyChanged raised on the original during that copy recalculates
        /// the entity.
        /// </summary>
        public void AlteraDocumentoEmMoedaEstrangeira()
        {
            if (contaAReceber.DocumentoEmMoedaEstrangeira == null)
                return;
            contaAReceber.DocumentoEmMoedaEstrangeira.PropertyChanged += documentoEmMoedaEstrangeira_PropertyChanged;
            var clone = contaAReceber.DocumentoEmMoedaEstrangeira.Clona();
            view.EditaDocumentoEmMoedaEstrangeira(clone, contaAReceber.SimboloDaMoeda, IsModoConsulta);
            DocumentoEmMoedaEstrangeiraDTO.Copia(clone, contaAReceber.DocumentoEmMoedaEstrangeira);
            contaAReceber.DocumentoEmMoedaEstrangeira.PropertyChanged -= documentoEmMoedaEstrangeira_PropertyChanged;
        }

        /// <summary>
        /// valida throws one exception that holds every message. The catch shows it, and nothing is
        /// sent.
        /// </summary>
        public void Salva()
        {
            try
            {
                valida();

                // When partidas exist, the accounting entry takes its header (date, company, year,
                // origin id, type, document, value) from the entity and is validated before
                // sending.
                if (IsPartidasVisiveis && contaAReceber.LancamentoContabil.Partidas.Any())
                {
                    // SpecifyKind only marks the kind as UTC; the date and time values are not
                    // converted.
                    contaAReceber.LancamentoContabil.DataReferencia = DateTime.SpecifyKind(contaAReceber.DataEmissao.Value, DateTimeKind.Utc);
                    contaAReceber.LancamentoContabil.IdEmpresa = contaAReceber.IdEmpresa;
                    contaAReceber.LancamentoContabil.IdAnoAgricola = contaAReceber.IdAnoAgricola;
                    contaAReceber.LancamentoContabil.IdOrigem = contaAReceber.Id;
                    contaAReceber.LancamentoContabil.IsPrevisao = contaAReceber.Tipo == "Previsao";
                    contaAReceber.LancamentoContabil.NumeroDocumento = contaAReceber.NumeroDocumento;
                    contaAReceber.LancamentoContabil.Origem = "ContasAReceber";
                    contaAReceber.LancamentoContabil.Valor = contaAReceber.ValorPrincipal;
                    contaAReceber.LancamentoContabil.Valida();
                }

                // The first credit partida on the parameterized advances account is tagged with
                // the client. This runs whether or not partidas are visible.
                var partida = contaAReceber.LancamentoContabil
                                  .Partidas
                                  .Where(p => p.ValorCredito > 0M && p.IdContaContabil == IdContaContabilDeAdiantamentosDeClientes)
                                  .FirstOrDefault();
                if (partida != null)
                    partida.IdClienteFornecedor = contaAReceber.IdCliente;

                // On a weekend due date, the view proposes another date. A null answer cancels the
                // save quietly. If the chosen date still falls on a weekend and the parameter does
                // not accept weekends, the save fails.
                if (contaAReceber.DataVencimento.IsSabadoOuDomingo() && Facilities.Caches.Cache.ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAReceberEmFinalDeSemana)
                {
                    var dataVencimento = view.AjustaDataDeVencimento(contaAReceber.DataVencimento);
                    if (dataVencimento == null)
                        return;
                    contaAReceber.DataVencimento = dataVencimento.Value;
                    contaAReceber.DataFluxoDeCaixa = dataVencimento.Value;
                    notify(nameof(DataVencimento));
                    notify(nameof(DataFluxoDeCaixa));
                    if (contaAReceber.DataVencimento.IsSabadoOuDomingo() && !Facilities.Caches.Cache.ParametroDeSistemaCache.IsAceitarVencimentosDeContasAReceberEmFinalDeSemana)
                        throw new Exception("Vencimento em final de semana não permitido!");
                }

                // Compared with today at midnight, so any emission date after today needs
                // confirmation when the parameter is on.
                if (contaAReceber.DataEmissao.Value > DateTime.Today && IsVerificarEntradaDeContasNoFuturo && !view.Confirma("Data de emissão está no futuro. Continuar?"))
                    return;

                // Returns false when a change that needs approval was cancelled. When it was
                // justified, it still returns true, but the original due date has been put back.
                if (!verificaAlteracaoDeVencimento())
                    return;

                view.showWaitCursor();
                // The reply provides the new Id and TimeStamp. The year is kept as a user
                // preference, and the entity is recorded as recent data before the view closes
                // with true.
                var data = WebserviceClients.Services.Financeiro2.SalvaContaAReceber(Facilities.classes.Login.SessionId, contaAReceber);
                contaAReceber.Id = data.Id;
                contaAReceber.TimeStamp = data.TimeStamp;
                Facilities.classes.Login.SetPreferencia("ID_ANO_AGRICOLA", contaAReceber.IdAnoAgricola);
                Facilities.classes.RecentData.ContaAReceber = contaAReceber;
                view.Fecha(true);
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Only manual entries with an accounting entry are touched. Each debit gets the client and
        /// the client's account, or account 0 when the client has none.
        /// </summary>
        private void atualizaClienteNoLancamentoContabil()
        {
            if (contaAReceber.IdFatura != null || contaAReceber.Origem != null || contaAReceber.LancamentoContabil == null)
                return;
            foreach (var debito in contaAReceber.LancamentoContabil.Debitos)
            {
                debito.IdClienteFornecedor = contaAReceber.IdCliente;
                debito.IdContaContabil = Cliente?.IdContaCliente ?? 0;
            }
        }

        /// <summary>
        /// Expects a non-null date, because .Value is read. A missing rate or a failed call both
        /// produce an object that has only the date, and the exception is not passed on.
        /// </summary>
        private ValorDeMoedaDTO recuperaValorDeMoeda(int idMoeda, DateTime? data)
        {
            try
            {
                view.showWaitCursor();
                ValorDeMoedaDTO valorDeMoedaDto = WebserviceClients.Services.Financeiro3.ConsultaValorDeMoeda(Facilities.classes.Login.SessionId, idMoeda, data.Value);
                if (valorDeMoedaDto == null)
                {
                    valorDeMoedaDto = new ValorDeMoedaDTO();
                    valorDeMoedaDto.Data = data.Value;
                }
                return valorDeMoedaDto;
            }
            catch
            {
                return new ValorDeMoedaDTO()
                {
                    Data = data.Value
                };
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Only manual entries get a generated history. Example: client "N" with document "12"
        /// gives "CONTA A RECEBER DE N DOC.12 VENCIMENTO dd/MM/yyyy". Without a document number,
        /// the DOC part and its space are left out.
        /// </summary>
        private void montaHistorico()
        {
            if (contaAReceber.LancamentoContabil == null)
                return;
            if (contaAReceber.IdFatura != null || contaAReceber.Origem != null)
                return;
            string documento = string.IsNullOrEmpty(contaAReceber.NumeroDocumento) ? string.Empty : "DOC." + contaAReceber.NumeroDocumento + " ";
            contaAReceber.LancamentoContabil.Historico = string.Format("CONTA A RECEBER DE {0} {1}VENCIMENTO {2:dd/MM/yyyy}", contaAReceber.NomeDoCliente, documento, contaAReceber.DataVencimento);
            notify("Historico");
        }

        private void contabiliza()
        {
            try
            {
                view.showWaitCursor();
                // The Cliente getter fills the cliente field, which the debit below reads
                // directly.
                var contaContabilDto = Cliente?.IdContaCliente != null ? Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(cliente.IdContaCliente.Value) : null;
                montaHistorico();
                // The credit gets a placeholder name and no account, so the user must pick one.
                // The debit goes to the client's account. Both use the principal; for example,
                // 1000 gives a credit of 1000 and a debit of 1000.
                var credito = new DataTransfer.DTO.LancamentoContabilDTO.Partida()
                {
                    NomeDaContaContabil = "<INFORME A CONTA>",
                    ValorCredito = contaAReceber.ValorPrincipal
                };
                contaAReceber.LancamentoContabil.Partidas.Add(credito);
                var debitoCliente = new DataTransfer.DTO.LancamentoContabilDTO.Partida()
                {
                    CodigoReduzidoDaContaContabil = contaContabilDto?.CodigoReduzido,
                    NomeDaContaContabil = contaContabilDto == null ? null : string.Format("{0} - {1}", contaContabilDto.CodigoReduzido, contaContabilDto.Nome),
                    IdClienteFornecedor = contaAReceber.IdCliente,
                    IdContaContabil = cliente?.IdContaCliente ?? 0,
                    ValorDebito = contaAReceber.ValorPrincipal
                };
                contaAReceber.LancamentoContabil.Partidas.Add(debitoCliente);
            }
            catch (Exception exc)
            {
                view.showMessage(exc);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Collects every problem, one per line, and throws them together so the user sees all of
        /// them at once. The "Favorecido" message is the one reported for a missing company.
        /// </summary>
        private void valida()
        {
            var text = new StringBuilder();
            if (contaAReceber.IdEmpresa == 0)
                text.AppendLine("Favorecido não informado!");
            if (contaAReceber.IdCliente == 0)
                text.AppendLine("Cliente não informado!");
            if (IsUnidadeDeNegocioVisivel && contaAReceber.IdUnidadeDeNegocio == null)
                text.AppendLine("Unidade de negócio não informada!");
            var dataEmissao = contaAReceber.DataEmissao;
            bool isDataEmissaoInformada;
            if (dataEmissao != null)
            {
                isDataEmissaoInformada = dataEmissao.Value > DateTime.MinValue;
            }
            else
                isDataEmissaoInformada = false;
            if (!isDataEmissaoInformada)
                text.AppendLine("Data de emissão não informada!");
            if (isDataEmissaoInformada)
            {
                // Dates at or below SQL Server's smallest datetime are rejected even when they are
                // later than DateTime.MinValue.
                if (contaAReceber.DataEmissao <= SqlDateTime.MinValue.Value)
                    text.AppendLine("Data de emissão inválida!");
            }
            var isDataVencimentoInformada = contaAReceber.DataVencimento > DateTime.MinValue;
            if (!isDataVencimentoInformada)
                text.AppendLine("Data de vencimento não informada!");
            if (isDataEmissaoInformada && isDataVencimentoInformada)
            {
                // Runs only when both dates are present, so a missing date produces only its own
                // message.
                if (contaAReceber.DataVencimento < contaAReceber.DataEmissao)
                    text.AppendLine("Data de vencimento anterior à data de emissão!");
            }
            var fluxoDeCaixa = contaAReceber.DataFluxoDeCaixa;
            var isDataFluxoDeCaixaInformada = fluxoDeCaixa > DateTime.MinValue;
            if (!isDataFluxoDeCaixaInformada)
                text.AppendLine("Data de fluxo de caixa não informada!");
            if (isDataFluxoDeCaixaInformada)
            {
                if (fluxoDeCaixa <= SqlDateTime.MinValue.Value)
                    text.AppendLine("Data de fluxo de caixa inválida!");
            }
            // The wording depends on the vertical: agricultural year, or otherwise competence
            // year.
            if (contaAReceber.IdAnoAgricola == 0)
                text.AppendLine(Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : "Ano de competência não cadastrado!");
            if (contaAReceber.ValorPrincipal <= decimal.Zero)
                text.AppendLine("Valor principal inválido!");
            // Whitespace-only numbers count as missing.
            if (IsNumeroDocumentoObrigatorio && (contaAReceber.NumeroDocumento == null || contaAReceber.NumeroDocumento.Trim().Length == 0))
                text.AppendLine("Número do documento não informado!");
            if (IsTipoDeDocumentoVisivel && contaAReceber.CodigoDoTipoDeDocumento == null)
                text.AppendLine("Tipo de documento não informado!");
            if (IsPreenchimentoObrigatorioDasObservacoes && string.IsNullOrEmpty(contaAReceber.Observacoes))
                text.AppendLine("Observações não informadas!");
            if (text.Length > 0)
                throw new Exception(text.ToString());
        }

        /// <summary>
        /// Returns true without asking for a new entry, an unchanged due date, a user with
        /// permission 1194, or a type whose approval parameter is off.
        /// </summary>
        private bool verificaAlteracaoDeVencimento()
        {
            if (contaAReceber.Id == 0)
                return true;
            if (contaAReceber.DataVencimento == dataVencimentoOriginal)
                return true;
            if (IsAlteracaoDeVencimentoPermitida)
                return true;
            // && binds tighter than ||, so approval is needed for a Previsao when its parameter is
            // on, or for a Titulo when its parameter is on.
            if (!(contaAReceber.IsPrevisao && IsRequerAprovacaoParaPrevisoes || contaAReceber.IsTitulo && IsRequerAprovacaoParaTitulos))
                return true;
            var justificativaDto = new JustificativaDTO()
            {
                IsAceitarReturn = true,
                ComprimentoMinimo = 15,
                IsTextoObrigatorio = true,
                Titulo = "Alteração de vencimento requer aprovação superior.\nInforme a justificativa ou tecle 'Cancelar' para desfazer a alteração!"
            };
            // A justification must have at least 15 characters. When one is given, the change is
            // recorded as a proposal that holds both dates and the text.
            bool isJustificada = view.EditaJustificativa(justificativaDto);
            if (isJustificada)
            {
                contaAReceber.AlteracaoDeVencimento = new AlteracaoDeVencimentoDTO()
                {
                    DataVencimentoProposta = contaAReceber.DataVencimento,
                    DataVencimentOriginal = dataVencimentoOriginal,
                    IdOrigem = contaAReceber.Id,
                    Justificativa = justificativaDto.Texto
                };
            }
            // In both cases the entity goes back to its original due and cash-flow dates. A
            // justified change is therefore saved only as a proposal, and a cancelled one stops
            // the save.
            contaAReceber.DataVencimento = dataVencimentoOriginal;
            contaAReceber.DataFluxoDeCaixa = dataFluxoDeCaixaOriginal;
            notify(nameof(DataVencimento));
            notify(nameof(DataFluxoDeCaixa));
            return isJustificada;
        }

        /// <summary>
        /// Recalculates the foreign document, copies principal, interest, variation and total into
        /// the entity, runs CalculaValores for the dependent totals, syncs the accounting value and
        /// then refreshes every affected binding.
        /// </summary>
        private void documentoEmMoedaEstrangeira_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            contaAReceber.DocumentoEmMoedaEstrangeira.Calcula();
            contaAReceber.ValorPrincipal = contaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
            contaAReceber.ValorDosJurosAReceber = contaAReceber.DocumentoEmMoedaEstrangeira.ValorDosJurosAoCambioInicial;
            contaAReceber.ValorDaVariacaoCambial = contaAReceber.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
            contaAReceber.ValorTotalEmMoedaEstrangeira = contaAReceber.DocumentoEmMoedaEstrangeira.ValorTotal;
            contaAReceber.CalculaValores();
            contaAReceber.LancamentoContabil.Valor = contaAReceber.ValorPrincipal;
            notify(nameof(ValorDaVariacaoCambial));
            notify(nameof(ValorDaVariacaoCambialAReceber));
            notify(nameof(ValorDosJurosAReceber));
            notify("ValorDosJuros");
            notify(nameof(ValorPrincipal));
            notify(nameof(ValorPrincipalAReceber));
            notify("Valor");
        }
    }
}
