/*
 * Edits a single supplier bill in include, alter or consult mode. ContaAPagarViewModel binds its
 * properties straight onto a ContaAPagar entity and works out visibility and editability from
 * system parameters, user permissions, the bill's origin and whether anything has been paid on it.
 * Changing the currency creates a foreign-currency document whose change events keep the local
 * amounts and the total in step through CalculaValor. UtilizaPrevisao copies an open forecast into
 * a new title, using PrevisoesDeFornecedorSingleton to avoid reloading one supplier's forecasts on
 * every call. Salva validates everything first, then asks for confirmations and calls the service,
 * and afterwards copies the returned id and timestamp back, stores preferences and closes the
 * view.
 */
using Constants.VO;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using static Facilities.Caches.Cache;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// The supplier's forecasts last read for the payable screen; cleared when the supplier's
    /// payables change (merge, split), so the next read reloads them.
    /// </summary>
    public static class PrevisoesDeFornecedorSingleton
    {
        /// <summary>
        /// Supplier whose forecasts are currently held in Previsoes; UtilizaPrevisao reloads the
        /// list whenever the bill's supplier differs from this id.
        /// </summary>
        public static int IdFornecedor { get; set; }
        /// <summary>
        /// A single shared list that is cleared and refilled in place, so any holder of this
        /// reference sees the reloaded contents.
        /// </summary>
        public static List<PrevisaoDeContaAPagarProxy> Previsoes { get; } = new List<PrevisaoDeContaAPagarProxy>();
    }

    /// <summary>
    /// Screen model for one supplier bill (FEditaContaAPagar): include, alter or consult.
    /// valida collects every problem before anything is saved, and Salva only closes the view
    /// after the service call succeeds.
    /// </summary>
    public class ContaAPagarViewModel : VmBase
    {
        private readonly IContaAPagarView view;
        /// <summary>
        /// The company looked up the last time Empresa was read; the IdEmpresa setter resets it to
        /// null so the next read fetches the new company.
        /// </summary>
        private EmpresaDTO empresa;

        public ContaAPagarViewModel(IContaAPagarView view, ContaAPagar contaAPagar, bool modoConsulta)
        {
            this.view = view;
            ContaAPagar = contaAPagar;
            // Consult mode only affects what Salva does and what is visible; the setters still
            // write to the entity.
            IsModoConsulta = modoConsulta;
            if (ContaAPagar.LancamentoContabil == null)
                ContaAPagar.LancamentoContabil = new LancamentoContabilDTO();
        }

        public ContaAPagar ContaAPagar { get; }
        public bool IsModoConsulta { get; }
        /// <summary>
        /// An id of 0 marks a bill that has not been saved yet, which is how the type, due-date and
        /// currency rules tell include apart from alter.
        /// </summary>
        private bool isNova => ContaAPagar.Id == 0;
        /// <summary>
        /// A bill created by another module has an Origem other than "ContasAPagar", and most of
        /// its fields are locked.
        /// </summary>
        private bool isOrigemExterna => !string.IsNullOrEmpty(ContaAPagar.Origem) && ContaAPagar.Origem != "ContasAPagar";
        /// <summary>
        /// Any paid amount greater than zero locks the dates (except the due date, which has its
        /// own rule), the supplier, the year and the amounts.
        /// </summary>
        private bool isPaga => ContaAPagar.ValorPago > 0;

        #region Parâmetros e permissões
        public bool IsUnidadeDeNegocioVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
        public bool IsTag1Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null;
        public bool IsTag2Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null;
        private bool tag1Obrigatoria => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1")?.Obrigatorio ?? false;
        private bool tag2Obrigatoria => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2")?.Obrigatorio ?? false;
        public bool IsAnoAgricolaVisivel => ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsMoedaVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("OPERA_EM_MOEDAS_ESTRANGEIRAS");
        /// <summary>
        /// The code treats currency id 1 as the one whose amounts are typed directly; any higher id
        /// switches the editing to the foreign-currency fields.
        /// </summary>
        public bool IsValoresSegundaMoedaVisiveis => ContaAPagar.IdMoeda > 1;
        public bool IsContasDeProvisaoDeJurosVisiveis => ContaAPagar.ValorDosJurosProvisionados != 0M;
        public bool IsIRPFAtivado => ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        public bool IsTipoDeDocumentoVisivel => IsIRPFAtivado && string.IsNullOrEmpty(ContaAPagar.Origem);
        public bool IsNumeroDocumentoObrigatorio => IsIRPFAtivado && ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO") && ContaAPagar.Tipo == "Titulo";
        public bool IsPreenchimentoObrigatorioDasObservacoes => ParametroDeSistemaCache.ValorDeParametroAsBool("OBSERVACOES_OBRIGATORIAS_EM_CONTAS_A_PAGAR");
        public bool IsVerificarEntradaDeContasNoFuturo => ParametroDeSistemaCache.ValorDeParametroAsBool("VERIFICA_ENTRADA_DE_CONTAS_NO_FUTURO");
        public bool IsPodeOmitirFormaDeCobranca => Login.PodeAcessar(1097);
        public bool IsFaturamentoPermitido => Login.PodeAcessar((int)Constants.TipoFuncionalidade.ContaAPagarFaturar);
        /// <summary>
        /// True when the accounting entry debits the reimbursable-expenses account from the cache,
        /// and false when that account is not configured. valida then asks for a debit note.
        /// </summary>
        public bool IsContemDespesasAReembolsar
        {
            get
            {
                var conta = ContaContabilCache.ContaDeDespesasAReembolsar;
                return conta != null && ContaAPagar.LancamentoContabil != null && ContaAPagar.LancamentoContabil.ContemDebito(conta.Id);
            }
        }
        /// <summary>
        /// Forecasts can be used only while a new title is being entered in edit mode; switching
        /// Tipo re-notifies this flag.
        /// </summary>
        public bool IsUtilizacaoDePrevisoesVisivel => isNova && !IsModoConsulta && ContaAPagar.IsTitulo;
        public bool IsContabilizacaoVisivel => !IsModoConsulta && IsFaturamentoPermitido && ContaAPagar.Contabilizacao == "Nenhuma";
        public bool IsHistoricoVisivel => ContaAPagar.Contabilizacao == "Titulo";
        public bool IsPartidasVisiveis => ContaAPagar.Contabilizacao == "Titulo";
        public bool IsDataEmissaoHabilitada => !isOrigemExterna && !isPaga;
        public bool IsDataDeFluxoHabilitada => !isPaga;
        /// <summary>
        /// Once the bill has been saved, changing its due date also needs permission 1208, and a
        /// paid bill never allows it.
        /// </summary>
        public bool IsDataVencimentoHabilitada => !isPaga && (isNova || Login.PodeAcessar(1208));
        public bool IsAnoAgricolaHabilitado => !isOrigemExterna && !isPaga;
        public bool IsNumeroDocumentoHabilitado => !isOrigemExterna;
        public bool IsNumeroParcelaHabilitado => !isOrigemExterna;
        public bool IsFornecedorHabilitado => !isOrigemExterna && !isPaga;
        public bool IsMoedaHabilitada => isNova && !isOrigemExterna;
        /// <summary>
        /// The local amounts can be typed only in currency 1; for other currencies they come from
        /// the foreign-currency document.
        /// </summary>
        public bool IsValoresHabilitados => !isOrigemExterna && !isPaga && ContaAPagar.IdMoeda == 1;
        public bool IsValoresSegundaMoedaHabilitados => !isOrigemExterna && !isPaga;
        public bool IsHistoricoHabilitado => IsFaturamentoPermitido;
        public bool IsObservacoesHabilitadas => true;
        /// <summary>
        /// The checks run in order: an external origin always locks the type. A new forecast needs
        /// permission 162, a new title needs 1212, and a saved bill needs 1197 whatever its type.
        /// </summary>
        public bool IsTipoHabilitado
        {
            get
            {
                if (isOrigemExterna) return false;
                if (isNova && ContaAPagar.IsPrevisao && !Login.PodeAcessar(162)) return false;
                if (isNova && ContaAPagar.IsTitulo && !Login.PodeAcessar(1212)) return false;
                if (!isNova && !Login.PodeAcessar(1197)) return false;
                return true;
            }
        }
        public bool IsAlteracaoDaFormaDeCobrancaPermitida => ContaAPagar.FormaDeCobranca == "Não especificado" || Login.PodeAcessar(1218);
        #endregion

        #region Listas
        public ExtendedBindingList<LookupItem> AnosAgricolas => new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(AnoAgricolaCache.AnosAgricolasAtivos));
        public List<string> ValoresDaTag1 => valoresDaTag("Contas a pagar - Tag 1");
        public List<string> ValoresDaTag2 => valoresDaTag("Contas a pagar - Tag 2");
        public List<TipoDeDocumentoLCDPRVO> TiposDeDocumentos => TipoDeDocumentoLCDPRVO.Tipos();

        private static List<string> valoresDaTag(string associacao)
        {
            var tag = TagCache.ConsultaTagAssociada(associacao);
            if (tag == null) return null;
            var valores = new List<string> { string.Empty };
            valores.AddRange(tag.Valores.Select(v => v.Valor));
            return valores;
        }
        #endregion

        #region Campos
        public int IdEmpresa
        {
            get => ContaAPagar.IdEmpresa;
            set
            {
                if (IdEmpresa == value) return;
                empresa = null;
                ContaAPagar.IdEmpresa = value;
                // empresa was cleared just before, so Empresa fetches the new company here; the
                // name is null when the cache has no such id.
                ContaAPagar.NomeDaEmpresa = Empresa?.Nome;
                if (ContaAPagar.LancamentoContabil != null) ContaAPagar.LancamentoContabil.IdEmpresa = value;
                notify(nameof(IdEmpresa));
            }
        }

        /// <summary>
        /// Lazy cache: a null lookup result is not remembered, so an unknown id is looked up again
        /// on every read.
        /// </summary>
        public EmpresaDTO Empresa => empresa ?? (empresa = EmpresaCache.Consulta(ContaAPagar.IdEmpresa));

        public int IdFornecedor
        {
            get => ContaAPagar.IdFornecedor;
            set
            {
                if (IdFornecedor == value) return;
                // Only active suppliers and employees qualify. An unknown id clears the id and
                // both name fields, while the account, trade name and collection method keep their
                // old values.
                var fornecedor = ClienteFornecedorCache.FornecedoresEFuncionariosAtivos.FirstOrDefault(f => f.Id == value);
                if (fornecedor == null)
                {
                    ContaAPagar.IdFornecedor = 0;
                    ContaAPagar.NomeDoFornecedor = null;
                    ContaAPagar.RazaoSocialENomeFantasiaDoFornecedor = null;
                }
                else
                    atribuiFornecedor(fornecedor);
                notify(nameof(IdFornecedor));
            }
        }

        public string NomeDoFornecedor => ContaAPagar.RazaoSocialENomeFantasiaDoFornecedor ?? ContaAPagar.NomeDoFornecedor;
        /// <summary>
        /// Read from the cache on each call, not from the fields stored on the entity.
        /// </summary>
        public ClienteFornecedorDTO Fornecedor => ClienteFornecedorCache.Consulta(ContaAPagar.IdFornecedor);

        public string NumeroDocumento
        {
            get => ContaAPagar.NumeroDocumento;
            set
            {
                if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal)) return;
                // Blank or whitespace input is stored as null, so the required-number check in
                // valida sees it as missing.
                ContaAPagar.NumeroDocumento = string.IsNullOrWhiteSpace(value) ? null : value;
                notify(nameof(NumeroDocumento));
            }
        }

        public string NumeroParcela
        {
            get => ContaAPagar.NumeroParcela;
            set
            {
                if (string.Equals(NumeroParcela, value, StringComparison.Ordinal)) return;
                ContaAPagar.NumeroParcela = value;
                notify(nameof(NumeroParcela));
            }
        }

        public string DataEmissao
        {
            get => ContaAPagar.DataEmissao.HasValue && ContaAPagar.DataEmissao.Value != DateTime.MinValue ? ContaAPagar.DataEmissao.Value.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataEmissao, value, StringComparison.Ordinal)) return;
                ContaAPagar.DataEmissao = value.FormatAndParse();
                // Changing the issue date always replaces the agricultural year with the one
                // covering the new date, or with 0 when none does. The year chosen by hand is
                // therefore lost.
                var anoAgricola = AnoAgricolaCache.Consulta(ContaAPagar.DataEmissao.Value);
                ContaAPagar.IdAnoAgricola = anoAgricola?.Id ?? 0;
                ContaAPagar.NomeDoAnoAgricola = anoAgricola?.AnoFormatado ?? string.Empty;
                notify(nameof(IdAnoAgricola));
                notify(nameof(NomeDoAnoAgricola));
                notify(nameof(DataEmissao));
            }
        }

        public string DataVencimento
        {
            get => ContaAPagar.DataVencimento != DateTime.MinValue ? ContaAPagar.DataVencimento.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataVencimento, value, StringComparison.Ordinal)) return;
                // The cash-flow date follows the due date.
                ContaAPagar.DataVencimento = value.FormatAndParse();
                ContaAPagar.DataFluxoDeCaixa = ContaAPagar.DataVencimento;
                // The history text is rebuilt because the due date can be part of it, and the
                // cash-flow date is notified as well because it was overwritten.
                view.MontaHistorico();
                notify(nameof(DataFluxoDeCaixa));
                notify(nameof(DataVencimento));
            }
        }

        public string DataFluxoDeCaixa
        {
            get => ContaAPagar.DataFluxoDeCaixa != DateTime.MinValue ? ContaAPagar.DataFluxoDeCaixa.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataFluxoDeCaixa, value, StringComparison.Ordinal)) return;
                // Setting only the cash-flow date leaves the due date as it is; setting the due
                // date afterwards overwrites this value again.
                ContaAPagar.DataFluxoDeCaixa = value.FormatAndParse();
                notify(nameof(DataFluxoDeCaixa));
            }
        }

        public int IdAnoAgricola
        {
            get => ContaAPagar.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value) return;
                ContaAPagar.IdAnoAgricola = value;
                var anoAgricola = AnoAgricolaCache.Consulta(value);
                ContaAPagar.NomeDoAnoAgricola = anoAgricola?.AnoFormatado ?? string.Empty;
                ContaAPagar.LancamentoContabil.IdAnoAgricola = value;
                // The accounting entry gets both the year id and its display name, so it matches
                // the bill.
                ContaAPagar.LancamentoContabil.NomeDoAnoAgricola = ContaAPagar.NomeDoAnoAgricola;
                notify(nameof(NomeDoAnoAgricola));
                notify(nameof(IdAnoAgricola));
            }
        }

        public string NomeDoAnoAgricola => ContaAPagar.NomeDoAnoAgricola;

        public int IdMoeda
        {
            get => ContaAPagar.IdMoeda;
            set
            {
                if (IdMoeda == value) return;
                ContaAPagar.IdMoeda = value;
                var moeda = MoedaCache.Consulta(value);
                ContaAPagar.NomeDaMoeda = moeda?.Nome;
                ContaAPagar.SimboloDaMoeda = moeda?.Simbolo;
                // a foreign currency's document starts open at its latest quote, and the local amounts follow it
                ContaAPagar.DocumentoEmMoedaEstrangeira = value > 1 ? new Factories.DocumentoEmMoedaEstrangeiraFactory().Cria(ContaAPagar, moeda) : null;
                if (ContaAPagar.DocumentoEmMoedaEstrangeira != null)
                {
                    // The handler reads the bill's current document rather than the sender, so an
                    // event from an earlier document only triggers a harmless recalculation.
                    ContaAPagar.DocumentoEmMoedaEstrangeira.PropertyChanged += DocumentoEmMoedaEstrangeira_PropertyChanged;
                    // Called once right away with null event arguments, which the handler ignores,
                    // so the local amounts reflect the new document before any edit.
                    DocumentoEmMoedaEstrangeira_PropertyChanged(this, null);
                }
                notify(nameof(IsValoresSegundaMoedaVisiveis));
                notify(nameof(IsValoresHabilitados));
                notify(nameof(RotuloMoeda));
                notify(nameof(IdMoeda));
            }
        }

        /// <summary>
        /// With a null symbol this reads "Valores ():".
        /// </summary>
        public string RotuloMoeda => $"Valores ({ContaAPagar.SimboloDaMoeda}):";

        public string FormaDeCobranca
        {
            get => ContaAPagar.FormaDeCobranca;
            set
            {
                if (string.Equals(FormaDeCobranca, value, StringComparison.Ordinal)) return;
                ContaAPagar.FormaDeCobranca = value;
                notify(nameof(FormaDeCobranca));
            }
        }

        public string RotuloNumeroDocumento => !IsNumeroDocumentoObrigatorio ? "Documento:" : "Documento: *";
        public string RotuloObservacoes => !IsPreenchimentoObrigatorioDasObservacoes ? "Observações:" : "Observações: *";
        public string RotuloDaTag1 => rotuloDaTag("Contas a pagar - Tag 1", "Tag1");
        public string RotuloDaTag2 => rotuloDaTag("Contas a pagar - Tag 2", "Tag2");

        private static string rotuloDaTag(string associacao, string padrao)
        {
            var tag = TagCache.ConsultaAssociacao(associacao);
            return tag == null ? padrao : tag.Rotulo + (tag.Obrigatorio ? ": *" : ":");
        }

        public string ValorDaTag1
        {
            get => ContaAPagar.Tag1;
            set { if (string.Equals(ValorDaTag1, value, StringComparison.Ordinal)) return; ContaAPagar.Tag1 = value; notify(nameof(ValorDaTag1)); }
        }

        public string ValorDaTag2
        {
            get => ContaAPagar.Tag2;
            set { if (string.Equals(ValorDaTag2, value, StringComparison.Ordinal)) return; ContaAPagar.Tag2 = value; notify(nameof(ValorDaTag2)); }
        }

        public int? CodigoDoTipoDeDocumento
        {
            get => ContaAPagar.CodigoDoTipoDeDocumento;
            set { if (Equals(CodigoDoTipoDeDocumento, value)) return; ContaAPagar.CodigoDoTipoDeDocumento = value; notify(nameof(CodigoDoTipoDeDocumento)); }
        }

        public decimal ValorPrincipalEmMoedaEstrangeira
        {
            get => ContaAPagar.DocumentoEmMoedaEstrangeira?.ValorPrincipal ?? 0M;
            set
            {
                // Without a foreign-currency document, or with an unchanged value, the setter does
                // nothing. It raises no notification itself; updated totals come through
                // DocumentoEmMoedaEstrangeira_PropertyChanged, which is subscribed to the
                // document.
                if (ContaAPagar.DocumentoEmMoedaEstrangeira == null || ValorPrincipalEmMoedaEstrangeira == value) return;
                ContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal = value;
                ContaAPagar.DocumentoEmMoedaEstrangeira.Calcula();
            }
        }

        public decimal ValorDosJurosEmMoedaEstrangeira
        {
            get => ContaAPagar.DocumentoEmMoedaEstrangeira?.ValorDosJuros ?? 0M;
            set
            {
                if (ContaAPagar.DocumentoEmMoedaEstrangeira == null || ValorDosJurosEmMoedaEstrangeira == value) return;
                ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros = value;
                ContaAPagar.DocumentoEmMoedaEstrangeira.Calcula();
            }
        }

        /// <summary>
        /// Computed on read; the change handler notifies it after each sync.
        /// </summary>
        public decimal ValorTotalEmMoedaEstrangeira => ValorPrincipalEmMoedaEstrangeira + ValorDosJurosEmMoedaEstrangeira;

        public bool IsPrevisao
        {
            get => ContaAPagar.Tipo == "Previsao";
            set
            {
                if (IsPrevisao == value) return;
                ContaAPagar.Tipo = value ? "Previsao" : "Titulo";
                // Switching Tipo re-notifies everything that depends on it: the required-number
                // rule, its label and the forecast button.
                notify(nameof(IsNumeroDocumentoObrigatorio));
                notify(nameof(RotuloNumeroDocumento));
                notify(nameof(IsUtilizacaoDePrevisoesVisivel));
                notify(nameof(IsPrevisao));
            }
        }

        public bool IsTitulo
        {
            get => ContaAPagar.Tipo == "Titulo";
            set
            {
                if (IsTitulo == value) return;
                ContaAPagar.Tipo = value ? "Titulo" : "Previsao";
                notify(nameof(IsNumeroDocumentoObrigatorio));
                notify(nameof(RotuloNumeroDocumento));
                notify(nameof(IsUtilizacaoDePrevisoesVisivel));
                notify(nameof(IsTitulo));
            }
        }
        #endregion

        /// <summary>
        /// Total = principal - discounts + fine + interest paid + provisioned interest + other
        /// additions + exchange variation.
        /// </summary>
        public void CalculaValor()
        {
            var c = ContaAPagar;
            // For example, principal 1000, discounts 50, fine 20, interest paid 10, provisioned
            // interest 30, other additions 5 and exchange variation -15 give 1000.
            c.Valor = c.ValorPrincipal - c.ValorDosDescontos + c.ValorDaMulta + c.ValorDosJurosPagos + c.ValorDosJurosProvisionados
                      + c.ValorDeOutrosAcrescimos + c.ValorDaVariacaoCambial;
            // Provisioned interest may have become zero or non-zero, which shows or hides the
            // provision account fields.
            notify(nameof(IsContasDeProvisaoDeJurosVisiveis));
        }

        /// <summary>Keeps the local amounts in step with the foreign-currency document.</summary>
        public void DocumentoEmMoedaEstrangeira_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var documento = ContaAPagar.DocumentoEmMoedaEstrangeira;
            if (documento == null) return;
            // The local principal and provisioned interest take the document's values at the
            // initial rate, and the exchange variation takes the document's total, before the
            // total is recomputed.
            ContaAPagar.ValorPrincipal = documento.ValorPrincipalAoCambioInicial;
            ContaAPagar.ValorDosJurosProvisionados = documento.ValorDosJurosAoCambioInicial;
            ContaAPagar.ValorDaVariacaoCambial = documento.ValorDaVariacaoCambialTotal;
            CalculaValor();
            notify(nameof(ValorTotalEmMoedaEstrangeira));
        }

        public void SelecionaFornecedor()
        {
            try
            {
                var fornecedor = view.SelecionaClienteFornecedor(ClienteFornecedorCache.FornecedoresEFuncionariosAtivos);
                if (fornecedor == null || fornecedor.Id == ContaAPagar.IdFornecedor) return;
                atribuiFornecedor(fornecedor);
                notify(nameof(IdFornecedor));
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        private void atribuiFornecedor(ClienteFornecedorDTO fornecedor)
        {
            ContaAPagar.IdFornecedor = fornecedor.Id;
            ContaAPagar.NomeDoFornecedor = fornecedor.Nome;
            ContaAPagar.RazaoSocialENomeFantasiaDoFornecedor = fornecedor.NomeENomeFantasia;
            ContaAPagar.NomeFantasiaDoFornecedor = fornecedor.NomeFantasia;
            ContaAPagar.IdContaContabilFornecedor = fornecedor.IsFornecedor ? fornecedor.IdContaFornecedor : fornecedor.IdContaFuncionario;
            // Unlinks any forecast picked for the previous supplier, since the forecasts offered
            // in UtilizaPrevisao belong to one supplier.
            ContaAPagar.IdPrevisaoBase = 0;
            // The bill keeps its current collection method when the supplier has none of its own.
            ContaAPagar.FormaDeCobranca = fornecedor.FormaDeCobranca ?? ContaAPagar.FormaDeCobranca;
            notify(nameof(NomeDoFornecedor));
            notify(nameof(FormaDeCobranca));
            notify(nameof(IsAlteracaoDaFormaDeCobrancaPermitida));
            // The view rebuilds the history and passes the new supplier to the accounting entry
            // after the fields above are set, so both see the new values.
            view.MontaHistorico();
            view.AtualizaFornecedorNoLancamentoContabil();
        }

        /// <summary>
        /// Fills the bill from one of the supplier's open forecasts, which the saved title then
        /// replaces (IdPrevisaoBase).
        /// </summary>
        public void UtilizaPrevisao()
        {
            try
            {
                if (ContaAPagar.IdFornecedor == 0) throw new Exception("Selecione o fornecedor!");
                view.showWaitCursor();
                // The list is fetched from the service only when the cached supplier differs;
                // repeated use for the same supplier reuses the list already held.
                if (PrevisoesDeFornecedorSingleton.IdFornecedor != ContaAPagar.IdFornecedor)
                {
                    PrevisoesDeFornecedorSingleton.Previsoes.Clear();
                    PrevisoesDeFornecedorSingleton.Previsoes.AddRange(Financeiro.ListaPrevisoesDeContasAPagarDoFornecedor(Login.SessionId, ContaAPagar.IdEmpresa, ContaAPagar.IdFornecedor));
                    PrevisoesDeFornecedorSingleton.IdFornecedor = ContaAPagar.IdFornecedor;
                }
                // The wait cursor is reset before the message and the selection dialog, and reset
                // again in finally in case the load throws.
                view.showDefaultCursor();
                if (!PrevisoesDeFornecedorSingleton.Previsoes.Any())
                {
                    view.showInfo("Não há previsões em aberto para este fornecedor!");
                    return;
                }
                var previsao = view.SelecionaPrevisao(PrevisoesDeFornecedorSingleton.Previsoes);
                if (previsao == null) return;
                // The full bill of the chosen forecast is read, and its fields are written
                // straight to the entity without going through the setters, so none of them raises
                // notify.
                var conta = Financeiro.ConsultaContaAPagar(Login.SessionId, previsao.Id);
                ContaAPagar.IdPrevisaoBase = previsao.Id;
                ContaAPagar.DataVencimento = conta.DataVencimento;
                ContaAPagar.DataFluxoDeCaixa = conta.DataFluxoDeCaixa;
                ContaAPagar.IdAnoAgricola = conta.IdAnoAgricola;
                ContaAPagar.NomeDoAnoAgricola = conta.NomeDoAnoAgricola;
                ContaAPagar.IdUnidadeDeNegocio = conta.IdUnidadeDeNegocio;
                ContaAPagar.NomeDaUnidadeDeNegocio = conta.NomeDaUnidadeDeNegocio;
                ContaAPagar.ValorPrincipal = conta.ValorPrincipal;
                ContaAPagar.Valor = conta.Valor;
                ContaAPagar.Contabilizacao = conta.Contabilizacao;
                ContaAPagar.LancamentoContabil = conta.LancamentoContabil ?? new LancamentoContabilDTO();
                // Zeroing the id and the origin id keeps the copied entry from pointing at the
                // forecast's own entry; it is sent as a new one tied to this bill.
                ContaAPagar.LancamentoContabil.Id = 0;
                ContaAPagar.LancamentoContabil.IdOrigem = 0;
                // The view receives the replaced entry object, because the one it showed before is
                // no longer referenced by the bill.
                view.AtribuiLancamentoContabil(ContaAPagar.LancamentoContabil);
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

        public void Salva()
        {
            try
            {
                if (IsModoConsulta)
                {
                    // Consult mode closes with false and skips validation and saving entirely.
                    view.Fecha(false);
                    return;
                }

                valida();

                // A null issue date cannot reach this point, because valida has already thrown for
                // it.
                if (ContaAPagar.DataEmissao > DateTime.Today && IsVerificarEntradaDeContasNoFuturo)
                {
                    // Declining stops the save and leaves the view open for editing.
                    if (!view.Confirma("Data de emissão está no futuro. Continuar?")) return;
                }

                if (ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana && ContaAPagar.DataVencimento.IsSabadoOuDomingo())
                {
                    var data = view.AjustaDataDeVencimento(ContaAPagar.DataVencimento);
                    if (!data.HasValue) return;
                    // Only the due date is replaced here; the cash-flow date keeps the value it
                    // already had.
                    ContaAPagar.DataVencimento = data.Value;
                    if (ContaAPagar.DataVencimento.IsSabadoOuDomingo() && !ParametroDeSistemaCache.IsAceitarVencimentosDeContasAPagarEmFinalDeSemana)
                        throw new Exception("Vencimento em final de semana não permitido!");
                }

                if (ContaAPagar.LancamentoContabil.Partidas.Any())
                {
                    // The accounting header is filled only when there are postings. IdOrigem takes
                    // the bill's id, which is still 0 for a new bill.
                    ContaAPagar.LancamentoContabil.DataReferencia = DateTime.SpecifyKind(ContaAPagar.DataEmissao.Value, DateTimeKind.Utc);
                    ContaAPagar.LancamentoContabil.IdEmpresa = ContaAPagar.IdEmpresa;
                    ContaAPagar.LancamentoContabil.IdAnoAgricola = ContaAPagar.IdAnoAgricola;
                    ContaAPagar.LancamentoContabil.IdOrigem = ContaAPagar.Id;
                    ContaAPagar.LancamentoContabil.IsPrevisao = ContaAPagar.Tipo == "Previsao";
                    ContaAPagar.LancamentoContabil.NumeroDocumento = ContaAPagar.NumeroDocumento;
                    ContaAPagar.LancamentoContabil.Origem = "ContasAPagar";
                    ContaAPagar.LancamentoContabil.Valor = ContaAPagar.ValorPrincipal;
                }

                view.showWaitCursor();
                var retorno = Financeiro.SalvaContaAPagar(Login.SessionId, ContaAPagar);
                // Copying back the id and the timestamp means a later save from this same object
                // is sent as the bill that now exists.
                ContaAPagar.Id = retorno.Id;
                ContaAPagar.TimeStamp = retorno.TimeStamp;

                // Preferences are stored only after a successful save: the year always, and the
                // provision accounts only when there is provisioned interest.
                Login.SetPreferencia("ID_ANO_AGRICOLA", ContaAPagar.IdAnoAgricola);
                if (ContaAPagar.ValorDosJurosProvisionados != 0M)
                {
                    Login.SetPreferencia("CODIGO_DA_CONTA_DE_DEBITO_DA_PROVISAO_DE_JUROS", ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros);
                    Login.SetPreferencia("CODIGO_DA_CONTA_DE_CREDITO_DA_PROVISAO_DE_JUROS", ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros);
                }

                // The saved bill is remembered in RecentData before the view closes with true.
                RecentData.ContaAPagar = ContaAPagar;
                view.Fecha(true);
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

        private void valida()
        {
            // Every failed rule adds one line, so the user sees every problem in a single message
            // and nothing is sent while any rule fails.
            var builder = new StringBuilder();
            var c = ContaAPagar;

            if (c.IdEmpresa == 0) builder.AppendLine("Selecione o sacado!");
            if (c.IdFornecedor == 0) builder.AppendLine("Selecione o fornecedor!");
            bool dataEmissaoValida = c.DataEmissao != null && c.DataEmissao > DateTime.MinValue;
            if (!dataEmissaoValida) builder.AppendLine("Data de emissão não informada!");
            // SqlDateTime.MinValue is 1 January 1753, the lowest date SQL Server's datetime
            // accepts; issue dates up to and including it are rejected.
            if (dataEmissaoValida && c.DataEmissao <= (DateTime)SqlDateTime.MinValue) builder.AppendLine("Data de emissão inválida!");
            if (c.DataVencimento <= DateTime.MinValue) builder.AppendLine("Data de vencimento não informada!");
            else if (dataEmissaoValida && c.DataVencimento < c.DataEmissao) builder.AppendLine("Data de vencimento anterior à data de emissão!");
            if (c.DataFluxoDeCaixa <= DateTime.MinValue) builder.AppendLine("Data do fluxo de caixa não informada!");
            if (IsUnidadeDeNegocioVisivel && c.IdUnidadeDeNegocio == null) builder.AppendLine("Unidade de negócio não informada!");
            if (IsNumeroDocumentoObrigatorio && string.IsNullOrWhiteSpace(c.NumeroDocumento)) builder.AppendLine("Número do documento não informado!");
            if (IsTipoDeDocumentoVisivel && c.CodigoDoTipoDeDocumento == null) builder.AppendLine("Tipo de documento não informado!");
            if (c.FormaDeCobranca == "Não especificado" && !IsPodeOmitirFormaDeCobranca) builder.AppendLine("Forma de cobrança não informada!");
            if (c.IdAnoAgricola == 0) builder.AppendLine(ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : "Ano de competência não cadastrado!");
            // The message is built from the label with ":" and "*" removed. A mandatory tag
            // labelled "Safra" gives "Safra: *", which becomes "Safra " followed by " não
            // informado(a)!".
            if (tag1Obrigatoria && string.IsNullOrEmpty(c.Tag1)) builder.AppendLine($"{RotuloDaTag1.Replace(":", "").Replace("*", "")} não informado(a)!");
            if (tag2Obrigatoria && string.IsNullOrEmpty(c.Tag2)) builder.AppendLine($"{RotuloDaTag2.Replace(":", "").Replace("*", "")} não informado(a)!");
            // Either amount is enough: a bill with zero principal but positive provisioned
            // interest passes this check.
            if (c.ValorPrincipal <= 0M && c.ValorDosJurosProvisionados <= 0M) builder.AppendLine("Valor não informado!");
            // Positive provisioned interest requires both provision accounts; an account code of 0
            // counts as not filled.
            if (c.ValorDosJurosProvisionados > 0M && c.CodigoDaContaDeDebitoDaProvisaoDeJuros == 0) builder.AppendLine("É necessário informar a conta de débito da provisão de juros!");
            if (c.ValorDosJurosProvisionados > 0M && c.CodigoDaContaDeCreditoDaProvisaoDeJuros == 0) builder.AppendLine("É necessário informar a conta de crédito da provisão de juros!");
            if (IsPreenchimentoObrigatorioDasObservacoes && string.IsNullOrEmpty(c.Observacoes)) builder.AppendLine("Observações não informadas!");
            // A debit note id that is null or 0 both count as missing.
            if (IsContemDespesasAReembolsar && (c.IdNotaDeDebito == null || c.IdNotaDeDebito == 0)) builder.AppendLine("Informe o número da nota de débito para lançamento das despesas a reembolsar!");
            if (c.DocumentoEmMoedaEstrangeira != null)
            {
                // Both rates must be positive, and they are checked only when the bill has a
                // foreign-currency document.
                if (c.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial <= 0M) builder.AppendLine("Taxa de câmbio inicial inválida!");
                if (c.DocumentoEmMoedaEstrangeira.TaxaDeCambioFinal <= 0M) builder.AppendLine("Taxa de câmbio final inválida!");
            }

            if (builder.Length > 0)
                throw new Exception(builder.ToString());
        }
    }
}
