/*
 * Backs an editing form for a financing contract: each bindable property writes straight into the
 * ContratoDeFinanciamentoDTO given to the constructor, validates the field it changed and raises
 * change notifications for itself and for any property that depends on it. A change to any input
 * of the repayment schedule (amount, system, frequencies, term, grace, rates, first due dates)
 * calls calculaParcelas. That method rebuilds the contract's instalment list under the SAC, SAC
 * with redistributed interest or Price system, then rebuilds the Parcelas grid through
 * carregaParcelas. Supplier, category and rural property lists come from caches or from REST and
 * web-service calls, and the view supplies the editor dialogs through the EditaFornecedor and
 * EditaCategoria delegates. Salva reruns every validation, including the per-instalment checks and
 * the check that amortizations add up to the amount taken, and posts the contract only when no
 * error remains.
 */
#region [ using ]

using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.Interfaces;
using GRBase.viewModel;
using GRBase;
using Infra.MatematicaFinanceira;
using Infra.Type;
using Infra.TypeExtension;
using MaterialDesignThemes.Wpf;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Constants.VO;
using Constants;
using ClienteFornecedorDTO = DataTransfer.DTO.ClienteFornecedorDTO;
using ParcelaDTO = DataTransfer.DTO.ContratoDeFinanciamentoDTO.ParcelaDTO;

#endregion

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Builds on VmBase, whose errors collection and AddError, RemoveErrors and RaiseErrorsChanged
    /// hold messages keyed by property name; each valida method first removes its own key, so
    /// validating a field again never stacks messages.
    /// </summary>
    public class ContratoDeFinanciamentoViewModel : VmBase
    {
        #region [ Campos ]

        /// <summary>
        /// The DTO being edited. Every bindable property reads and writes it directly, so the
        /// caller's object already holds the edits even if Salva is never called.
        /// </summary>
        private readonly ContratoDeFinanciamentoDTO contrato;
        /// <summary>
        /// Lazy lookups behind Empresa, Fornecedor, Moeda and UnidadeDeNegocio. Each Id setter sets
        /// its field to null before reading the property, so the lookup runs again for the new id
        /// instead of returning the object found for the old one.
        /// </summary>
        private EmpresaDTO empresa;
        private ClienteFornecedorDTO fornecedor;
        private MoedaDTO moeda;
        private UnidadeDeNegocioDTO unidadeDeNegocio;
        /// <summary>
        /// Stays null until TaxasReferenciais is first read successfully; after that the fetched
        /// list is reused for the life of this view model.
        /// </summary>
        private List<TaxaReferencialDTO> taxasReferenciais;
        /// <summary>
        /// Handles the wait cursor, errors, info messages and confirmations. Most methods pair
        /// ShowWaitCursor with ShowDefaultCursor in a finally block, so the cursor resets even when
        /// a call throws.
        /// </summary>
        private readonly IViewServices viewServices = new ViewServices();

        #endregion

        #region [ Propriedades ]

        public bool IsInclusaoDeFornecedorHabilitada => Login.PodeAcessar(409);

        public bool IsAlteracaoDeFornecedorHabilitada => Login.PodeAcessar(410);

        public ExtendedObservableCollection<ClienteFornecedorDTO> Fornecedores { get; } = new ExtendedObservableCollection<ClienteFornecedorDTO>();

        /// <summary>
        /// Must be set by the view before IncluiFornecedor or AlteraFornecedor runs. It receives
        /// the supplier object to edit in place and returns true to confirm the edit or false to
        /// abandon it.
        /// </summary>
        public Func<ClienteFornecedorDTO, bool> EditaFornecedor;

        public ExtendedObservableCollection<CategoriaDeFinanciamentoDTO> Categorias { get; } = new ExtendedObservableCollection<CategoriaDeFinanciamentoDTO>();

        /// <summary>
        /// Same contract as EditaFornecedor, used by IncluiCategoria and AlteraCategoria.
        /// </summary>
        public Func<CategoriaDeFinanciamentoDTO, bool> EditaCategoria;

        public  ExtendedObservableCollection<ImoveisRuraisDTO.Item> Imoveis { get; } = new ExtendedObservableCollection<ImoveisRuraisDTO.Item>();

        /// <summary>
        /// Read from the system parameter cache on every access. It drives IsImovelRuralVisivel and
        /// also decides whether carregaImoveis fetches anything.
        /// </summary>
        public bool IsIrpfAtivado => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");

        /// <summary>
        /// When SistemaDeAmortizacao holds one of the known codes, exactly one of these three flags
        /// is true; when none is true, calculaParcelas dates the instalments but computes no
        /// values.
        /// </summary>
        public bool IsSistemaSac => contrato.SistemaDeAmortizacao == SistemaDeAmortizacaoVO.Sac.Codigo;

        public bool IsSistemaSacRedistJuros => contrato.SistemaDeAmortizacao == SistemaDeAmortizacaoVO.SacRedistJuros.Codigo;

        public bool IsSistemaPrice => contrato.SistemaDeAmortizacao == SistemaDeAmortizacaoVO.Price.Codigo;

        /// <summary>
        /// Each Is...Obrigatoria flag comes from a system parameter. It adds the asterisk to the
        /// matching Rotulo label and decides whether the matching valida method reports an empty
        /// field.
        /// </summary>
        public bool IsCategoriaObrigatoria => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("FINANCIAMENTOS_CATEGORIA_OBRIGATORIA");

        public bool IsTipoDeRecursoObrigatorio => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("FINANCIAMENTOS_TIPO_DE_RECURSO_OBRIGATORIO");

        public bool IsGarantiaObrigatoria => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("FINANCIAMENTOS_GARANTIA_OBRIGATORIA");

        public bool IsTaxaDeJurosObrigatoria => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("FINANCIAMENTOS_TAXA_DE_JUROS_OBRIGATORIA");

        /// <summary>
        /// Hides the referential rate input when no index is chosen or the chosen index is named
        /// FIXO.
        /// </summary>
        public bool IsTaxaReferencialDeJurosVisivel => contrato.TaxaReferencial != null && contrato.TaxaReferencial.Nome != "FIXO";

        public bool IsImovelRuralVisivel => IsIrpfAtivado;

        /// <summary>
        /// Grace period, interest frequency and a separate first interest date apply only to SAC;
        /// the SistemaDeAmortizacao setter resets all three for the other systems.
        /// </summary>
        public bool IsCarenciaVisivel => IsSistemaSac;

        /// <summary>
        /// Shown only once a positive grace period is entered; the Carencia setter raises the
        /// notification for it.
        /// </summary>
        public bool IsPagaJurosNaCarenciaVisivel => contrato.Carencia > 0;

        public bool IsFrequenciaPgtoJurosVisivel => IsSistemaSac;

        public bool IsDataDoPrimeiroVencimentoJurosVisivel => IsSistemaSac;

        /// <summary>
        /// calculaParcelas raises this notification after a complete rebuild.
        /// </summary>
        public bool IsParcelasVisiveis => contrato.Parcelas.Any();

        public bool IsUnidadeDeNegocioVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");

        /// <summary>
        /// Currencies with id 1 or lower hide the initial exchange rate, and
        /// validaTaxaDeCambioInicial skips them; the IdMoeda setter raises the notification for
        /// this flag.
        /// </summary>
        public bool IsTaxaDeCambioInicialVisivel => contrato.Moeda.Id > 1;

        public string RotuloCategoria => !IsCategoriaObrigatoria ? "Categoria:" : "Categoria: *";

        public string RotuloTipoDeRecurso => !IsTipoDeRecursoObrigatorio ? "Tipo de recurso:" : "Tipo de recurso: *";

        public string RotuloGarantia => !IsGarantiaObrigatoria ? "Garantia:" : "Garantia: *";

        public string RotuloTaxaDeJuros => !IsTaxaDeJurosObrigatoria ? "Taxa de juros (% ao ano):  " : "Taxa de juros (% ao ano):  *";

        /// <summary>
        /// Empresas, Moedas and UnidadesDeNegocio build a new sorted list from their cache on every
        /// read.
        /// </summary>
        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.RazaoSocial).ToList();

        public List<MoedaDTO> Moedas => Cache.MoedaCache.MoedasAtivas.OrderBy(e => e.Nome).ToList();

        /// <summary>
        /// Fetched from the REST API on first use and kept in taxasReferenciais. A failed fetch
        /// shows the error and returns null, and the field stays null, so the next read tries the
        /// request again.
        /// </summary>
        public List<TaxaReferencialDTO> TaxasReferenciais
        {
            get
            {
                try
                {
                    // A list already held returns before the wait cursor is shown; the finally
                    // block still resets the cursor.
                    if (taxasReferenciais != null) return taxasReferenciais;

                    viewServices.ShowWaitCursor();
                    taxasReferenciais = WebserviceClients.Rest.RestClient.Get<List<TaxaReferencialDTO>>("FinanceiroAPI/TaxasReferenciais/TaxasAtivas");

                    return taxasReferenciais;
                }
                catch (Exception ex)
                {
                    viewServices.ShowError(ex);
                    return taxasReferenciais;
                }
                finally
                {
                    viewServices.ShowDefaultCursor();
                }
            }
        }

        public List<string> FormasDeCobranca => Constants.Constants.FormasDeCobranca.Opcoes;

        public List<string> Frequencias => Constants.Constants.FrequenciasDeAmortizacao.Itens;

        public List<SistemaDeAmortizacaoVO> Sistemas => SistemaDeAmortizacaoVO.Sistemas();

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio
        {
            get { return Cache.UnidadeDeNegocioCache.UnidadesMaes.OrderBy(u => u.Nome).ToList(); }
        }

        /// <summary>Propriedade bindable</summary>
        public string NumeroDoContrato
        {
            get { return contrato.NumeroDoContrato; }
            set
            {
                // The ordinal comparison skips all the work, including the server request for
                // duplicate numbers, when the bound text has not changed.
                if (string.Equals(NumeroDoContrato, value, StringComparison.Ordinal)) return;
                try
                {
                    // Empty input is stored as null and other input is trimmed. Input made only of
                    // spaces therefore becomes an empty string, which validaNumeroDoContrato still
                    // rejects as missing.
                    contrato.NumeroDoContrato = string.IsNullOrEmpty(value) ? null : value.Trim();
                    // Validation may ask the server whether another contract uses this number and
                    // reports its own failures. The catch here covers anything thrown while
                    // storing the value.
                    validaNumeroDoContrato();
                }
                catch (Exception ex)
                {
                    viewServices.ShowError(ex);
                }
                finally
                {
                    viewServices.ShowDefaultCursor();
                }
                notify(nameof(NumeroDoContrato));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string DataDaContratacao
        {
            // DateTime.MinValue is shown as an empty string; any other date is shown as
            // dd/MM/yyyy.
            get { return contrato.DataDaContratacao != DateTime.MinValue ? contrato.DataDaContratacao.ToString("dd/MM/yyyy") : String.Empty; }
            set
            {
                if (string.Equals(DataDaContratacao, value, StringComparison.Ordinal)) return;
                // FormatAndParse turns the typed text into a DateTime, which is then checked by
                // validaDataDaContratacao, where DateTime.MinValue or earlier counts as missing.
                contrato.DataDaContratacao = value.FormatAndParse();
                validaDataDaContratacao();
                notify(nameof(DataDaContratacao));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int? IdEmpresa
        {
            get { return contrato.Empresa.Id; }
            set
            {
                if (IdEmpresa == value) return;
                // Clears the cached EmpresaDTO so that the Empresa getter looks up the new id.
                empresa = null;
                // A null selection is stored as id 0. validaEmpresa reports id 0 as missing, and
                // carregaImoveis treats it as no company.
                contrato.Empresa.Id = value.GetValueOrDefault();
                contrato.Empresa.Nome = Empresa?.Nome;
                notify(nameof(NomeDaEmpresa));
                validaEmpresa();
                // The rural property list depends on the company, so it is reloaded here; the
                // contract's current property selection is left as it is.
                carregaImoveis();
                notify(nameof(IdEmpresa));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int? IdFornecedor
        {
            get { return contrato.Fornecedor.Id; }
            set
            {
                if (IdFornecedor == value) return;
                // Same lookup reset as in IdEmpresa. The lines that follow copy the supplier's
                // names, CNPJ, CPF and billing method into the contract, or set them to null when
                // no supplier in Fornecedores has this id.
                fornecedor = null;
                contrato.Fornecedor.Id = value.GetValueOrDefault();
                contrato.Fornecedor.NomeFantasia = Fornecedor?.NomeFantasia;
                contrato.Fornecedor.Nome = Fornecedor?.Nome;
                contrato.Fornecedor.Cnpj = Fornecedor?.Cnpj;
                contrato.Fornecedor.Cpf = Fornecedor?.Cpf;
                // Choosing a supplier overwrites the contract's billing method with the supplier's
                // own, and FormaDeCobranca is notified so that the view shows the new value.
                contrato.FormaDeCobranca = fornecedor?.FormaDeCobranca;
                notify(nameof(NomeFantasiaDoFornecedor));
                notify(nameof(FormaDeCobranca));
                validaFornecedor();
                notify(nameof(IdFornecedor));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int? IdMoeda
        {
            get { return contrato.Moeda.Id; }
            set
            {
                if (IdMoeda == value) return;
                // Name and symbol are copied from the matching active currency; an id that is not
                // in Moedas leaves both null.
                moeda = null;
                contrato.Moeda.Id = value.GetValueOrDefault();
                contrato.Moeda.Nome = Moeda?.Nome;
                contrato.Moeda.Simbolo = Moeda?.Simbolo;
                notify(nameof(NomeDaMoeda));
                notify(nameof(IsTaxaDeCambioInicialVisivel));
                validaMoeda();
                notify(nameof(IdMoeda));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string NomeDaMoeda => contrato.Moeda.Nome;

        /// <summary>Propriedade bindable</summary>
        public int IdTaxaReferencial
        {
            // A null index reference reads as 0, which validaNomeTaxaReferencial treats as no
            // index chosen.
            get { return contrato.TaxaReferencial?.Id ?? 0; }
            set
            {
                if (IdTaxaReferencial == value) return;
                // Looks the index up in TaxasReferenciais so that its name can be copied into the
                // new reference object stored on the contract.
                var taxa = TaxasReferenciais.FirstOrDefault(t => t.Id == value);
                contrato.TaxaReferencial = new ContratoDeFinanciamentoDTO.TaxaReferencialDTO { Id = value, Nome = taxa.Nome };
                // Setting the property rather than the field clears the previous index's value,
                // recomputes TaxaEfetivaDeJuros, validates it and rebuilds the schedule.
                TaxaReferencialDeJuros = 0;
                notify(nameof(NomeDaTaxaReferencial));
                notify(nameof(TaxaReferencialDeJuros));
                notify(nameof(TaxaEfetivaDeJuros));
                notify(nameof(IsTaxaReferencialDeJurosVisivel));
                notify(nameof(IdTaxaReferencial));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string NomeDaTaxaReferencial => contrato.TaxaReferencial?.Nome;

        /// <summary>Propriedade bindable</summary>
        public decimal TaxaDeCambioInicial
        {
            get { return contrato.TaxaDeCambioInicial.GetValueOrDefault(); }
            set
            {
                // Zero is stored as null, and validaTaxaDeCambioInicial rejects null for
                // currencies above id 1; the getter turns null back into 0 for display.
                contrato.TaxaDeCambioInicial = value != 0 ? value : (decimal?)null;
                validaTaxaDeCambioInicial();
                notify(nameof(TaxaDeCambioInicial));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int? IdUnidadeDeNegocio
        {
            get { return contrato.UnidadeDeNegocio.Id; }
            set
            {
                if (IdUnidadeDeNegocio == value) return;
                // Same lookup reset as the other Id setters, followed by a copy of the business
                // unit's name.
                unidadeDeNegocio = null;
                contrato.UnidadeDeNegocio.Id = value.GetValueOrDefault();
                contrato.UnidadeDeNegocio.Nome = UnidadeDeNegocio?.Nome;
                validaUnidadeDeNegocio();
                notify(nameof(IdUnidadeDeNegocio));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int? IdImovel
        {
            // Null while no property is chosen.
            get { return contrato.Imovel?.Id; }
            set
            {
                if (IdImovel == value) return;
                // The id is looked up in CacheLocal.ImoveisRurais rather than in the Imoveis list,
                // and an id not found there clears the selection.
                var imovel = !value.HasValue ? null : CacheLocal.ImoveisRurais.Itens.FirstOrDefault(i => i.Id == value);
                // The new ImovelDTO carries the id, registration and name, so DescricaoDoImovel
                // can show both without another lookup.
                contrato.Imovel = imovel != null
                    ? new ContratoDeFinanciamentoDTO.ImovelDTO { Id = value.Value, Matricula = imovel.Matricula, Nome = imovel.Nome }
                    : null;
                notify(nameof(IdImovel));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string Objeto
        {
            get { return contrato.Objeto; }
            set
            {
                if (string.Equals(Objeto, value, StringComparison.Ordinal)) return;
                try
                {
                    // Takes the same store-and-validate path as NumeroDoContrato, but validaObjeto
                    // makes no server call.
                    contrato.Objeto = string.IsNullOrEmpty(value) ? null : value.Trim();
                    validaObjeto();
                }
                catch (Exception ex)
                {
                    viewServices.ShowError(ex);
                }
                finally
                {
                    viewServices.ShowDefaultCursor();
                }
                notify(nameof(Objeto));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string FormaDeCobranca
        {
            get { return contrato.FormaDeCobranca; }
            set
            {
                if (string.Equals(FormaDeCobranca, value, StringComparison.Ordinal)) return;
                // The user sets this value, or the IdFornecedor setter overwrites it with the
                // supplier's billing method; validaFormaDeCobranca refuses "Não especificado".
                contrato.FormaDeCobranca = value;
                validaFormaDeCobranca();
                notify(nameof(FormaDeCobranca));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int? IdCategoria
        {
            get { return contrato.Categoria?.Id; }
            set
            {
                if (IdCategoria == value) return;
                // Null clears the category. Any other id creates a new reference carrying the name
                // from Categorias, with a null name when that id is not in the list.
                if (!value.HasValue)
                    contrato.Categoria = null;
                else
                {
                    var categoria = Categorias.FirstOrDefault(c => c.Id == value.Value);
                    contrato.Categoria = new ContratoDeFinanciamentoDTO.CategoriaDTO { Id = value, Nome = categoria?.Nome };
                }
                validaCategoria();
                notify(nameof(IdCategoria));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string TipoDeRecurso
        {
            get { return contrato.TipoDeRecurso; }
            set
            {
                if (string.Equals(TipoDeRecurso, value, StringComparison.Ordinal)) return;
                contrato.TipoDeRecurso = value;
                validaTipoDeRecurso();
                notify(nameof(TipoDeRecurso));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string Garantia
        {
            get { return contrato.Garantia; }
            set
            {
                if (string.Equals(Garantia, value, StringComparison.Ordinal)) return;
                contrato.Garantia = value;
                validaGarantia();
                notify(nameof(Garantia));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public decimal ValorTomado
        {
            get { return contrato.ValorTomado; }
            set
            {
                // Equals compares the boxed decimal values, so typing the same amount again does
                // not rebuild the schedule.
                if (Equals(ValorTomado, value)) return;
                contrato.ValorTomado = value;
                validaValorTomado();
                // The amount taken is the starting balance of every system's schedule, so the
                // instalments are recomputed.
                calculaParcelas();
                notify(nameof(ValorTomado));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public decimal ValorTotalDoInvestimento
        {
            get { return contrato.ValorTotalDoInvestimento; }
            set
            {
                // The investment total is only validated; the schedule does not use it.
                if (Equals(ValorTotalDoInvestimento, value)) return;
                contrato.ValorTotalDoInvestimento = value;
                validaValorTotalDoInvestimento();
                notify(nameof(ValorTotalDoInvestimento));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string NomeDaEmpresa => contrato.Empresa.Nome;

        /// <summary>Propriedade bindable</summary>
        public string NomeDaUnidadeDeNegocio => contrato.UnidadeDeNegocio.Nome;

        /// <summary>Propriedade bindable</summary>
        public string DescricaoDoImovel => contrato.Imovel != null ? $"{contrato.Imovel.Matricula} - {contrato.Imovel?.Nome}" : null;

        /// <summary>Propriedade bindable</summary>
        public string NomeDaCategoria => contrato.Categoria?.Nome;

        /// <summary>Propriedade bindable</summary>
        public string NomeFantasiaDoFornecedor => contrato.Fornecedor.NomeFantasia;

        /// <summary>Propriedade bindable</summary>
        public string SistemaDeAmortizacao
        {
            get { return contrato.SistemaDeAmortizacao; }
            set
            {
                if (string.Equals(SistemaDeAmortizacao, value, StringComparison.Ordinal)) return;
                contrato.SistemaDeAmortizacao = value;
                // The grace period is kept only under SAC; switching to Price or to SAC with
                // redistributed interest sets it to 0.
                contrato.Carencia = IsSistemaSac ? contrato.Carencia : 0;
                // Outside SAC, interest is due on the amortization dates, so the interest
                // frequency is forced to match the amortization frequency.
                contrato.FrequenciaPgtoJuros = IsSistemaSac ? contrato.FrequenciaPgtoJuros : contrato.FrequenciaAmortizacoes;
                // Under SAC, a missing first interest date defaults to the first amortization
                // date. The other systems drop it, because calculaParcelas builds separate
                // interest dates only for SAC.
                contrato.DataDoPrimeiroVencimentoJuros = IsSistemaSac ? contrato.DataDoPrimeiroVencimentoJuros ?? contrato.DataDoPrimeiroVencimento : null;
                notify(nameof(IsCarenciaVisivel));
                notify(nameof(IsFrequenciaPgtoJurosVisivel));
                notify(nameof(IsDataDoPrimeiroVencimentoJurosVisivel));
                notify(nameof(Carencia));
                notify(nameof(FrequenciaPgtoJuros));
                notify(nameof(DataDoPrimeiroVencimentoJuros));
                validaSistemaDeAmortizacao();
                // The schedule is rebuilt only after the dependent fields above are settled,
                // because the calculation reads all of them.
                calculaParcelas();
                notify(nameof(SistemaDeAmortizacao));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string FrequenciaAmortizacoes
        {
            get { return contrato.FrequenciaAmortizacoes; }
            set
            {
                if (string.Equals(FrequenciaAmortizacoes, value, StringComparison.Ordinal)) return;
                contrato.FrequenciaAmortizacoes = value;
                notify(nameof(UnidadePrazo));
                notify(nameof(IsDataDoPrimeiroVencimentoJurosVisivel));
                validaFrequenciaAmortizacoes();
                // Outside SAC, or under SAC while no interest frequency is set yet, the interest
                // frequency follows the amortization frequency. For example, changing a Price
                // contract from Mensal to Trimestral makes FrequenciaPgtoJuros Trimestral too. Any
                // old error on that field is removed because the copied value is not validated
                // here.
                if (!IsSistemaSac || contrato.FrequenciaPgtoJuros == null)
                {
                    contrato.FrequenciaPgtoJuros = value;
                    notify(nameof(FrequenciaPgtoJuros));
                    RemoveErrors(nameof(FrequenciaPgtoJuros));
                }
                calculaParcelas();
                notify(nameof(FrequenciaAmortizacoes));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string FrequenciaPgtoJuros
        {
            get { return contrato.FrequenciaPgtoJuros; }
            set
            {
                if (string.Equals(FrequenciaPgtoJuros, value, StringComparison.Ordinal)) return;
                // The new interest frequency is checked against the amortization frequency before
                // the schedule is rebuilt with the new interest dates.
                contrato.FrequenciaPgtoJuros = value;
                notify(nameof(IsDataDoPrimeiroVencimentoJurosVisivel));
                validaFrequenciaPgtoJuros();
                calculaParcelas();
                notify(nameof(FrequenciaPgtoJuros));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int NumeroDeParcelas
        {
            get { return contrato.NumeroDeParcelas; }
            set
            {
                if (NumeroDeParcelas == value) return;
                // validaNumeroDeParcelas limits the term to 1 to 240, but the schedule is rebuilt
                // either way; a term of 0 or less produces no due dates, because the final date
                // then falls before the first one.
                contrato.NumeroDeParcelas = value;
                validaNumeroDeParcelas();
                calculaParcelas();
                notify(nameof(NumeroDeParcelas));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string UnidadePrazo
        {
            // Plural unit label for the term, derived from the amortization frequency; an unknown
            // or empty frequency gives null. The FrequenciaAmortizacoes setter raises the
            // notification for it.
            get
            {
                switch (contrato.FrequenciaAmortizacoes)
                {
                    case "Anual":      return "Anos";
                    case "Bimestral":  return "Bimestres";
                    case "Mensal":     return "Meses";
                    case "Semestral":  return "Semestres";
                    case "Trimestral": return "Trimestres";
                    default:           return null;
                }
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int Carencia
        {
            get { return contrato.Carencia; }
            set
            {
                if (Carencia == value) return;
                // A positive grace period shows the option to pay interest during grace, and under
                // SAC validaCarencia keeps the grace period below the term.
                contrato.Carencia = value;
                notify(nameof(IsPagaJurosNaCarenciaVisivel));
                validaCarencia();
                calculaParcelas();
                notify(nameof(Carencia));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public bool PagaJurosNaCarencia
        {
            get { return contrato.PagaJurosNaCarencia; }
            set
            {
                if (PagaJurosNaCarencia == value) return;
                // Only the branches of the amortization formulas that add grace-period interest to
                // the amount read this flag, so the schedule is rebuilt.
                contrato.PagaJurosNaCarencia = value;
                calculaParcelas();
                notify(nameof(PagaJurosNaCarencia));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public decimal TaxaAnualDeJuros
        {
            get { return contrato.TaxaAnualDeJuros; }
            set
            {
                if (Equals(TaxaAnualDeJuros, value)) return;
                contrato.TaxaAnualDeJuros = value;
                // The effective annual rate is the plain sum of the contract rate and the
                // referential rate; for example 8 + 4.5 gives 12.5. Every schedule calculation
                // uses this stored sum.
                contrato.TaxaEfetivaDeJuros = contrato.TaxaAnualDeJuros + contrato.TaxaReferencialDeJuros;
                notify(nameof(TaxaEfetivaDeJuros));
                validaTaxaAnualDeJuros();
                calculaParcelas();
                notify(nameof(TaxaAnualDeJuros));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public decimal TaxaReferencialDeJuros
        {
            get { return contrato.TaxaReferencialDeJuros; }
            set
            {
                if (Equals(TaxaReferencialDeJuros, value)) return;
                contrato.TaxaReferencialDeJuros = value;
                // Mirrors the TaxaAnualDeJuros setter; both must recompute the sum, because
                // TaxaEfetivaDeJuros has no setter of its own.
                contrato.TaxaEfetivaDeJuros = contrato.TaxaAnualDeJuros + contrato.TaxaReferencialDeJuros;
                notify(nameof(TaxaEfetivaDeJuros));
                validaTaxaReferencialDeJuros();
                calculaParcelas();
                notify(nameof(TaxaReferencialDeJuros));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public decimal TaxaEfetivaDeJuros => contrato.TaxaEfetivaDeJuros;

        /// <summary>Propriedade bindable</summary>
        public string DataDoPrimeiroVencimento
        {
            get { return contrato.DataDoPrimeiroVencimento?.ToString("dd/MM/yyyy") ?? String.Empty; }
            set
            {
                if (string.Equals(DataDoPrimeiroVencimento, value, StringComparison.Ordinal)) return;
                // The old first due date is kept to tell whether the interest date was still
                // following it.
                var dPV = contrato.DataDoPrimeiroVencimento;
                contrato.DataDoPrimeiroVencimento = value?.FormatAndParse();
                validaDataDoPrimeiroVencimento();
                // For example, if both dates were equal, moving the first due date one month later
                // moves the first interest date with it; an interest date the user had set to a
                // different value is left alone.
                if (IsDataDoPrimeiroVencimentoJurosVisivel && (contrato.DataDoPrimeiroVencimentoJuros == null || contrato.DataDoPrimeiroVencimentoJuros == dPV)) // nunca foi alterada diretamente pelo usuário, seguimos valor
                {
                    contrato.DataDoPrimeiroVencimentoJuros = contrato.DataDoPrimeiroVencimento;
                    notify(nameof(DataDoPrimeiroVencimentoJuros));
                }
                calculaParcelas();
                notify(nameof(DataDoPrimeiroVencimento));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string DataDoPrimeiroVencimentoJuros
        {
            get { return contrato.DataDoPrimeiroVencimentoJuros?.ToString("dd/MM/yyyy") ?? String.Empty; }
            set
            {
                if (string.Equals(DataDoPrimeiroVencimentoJuros, value, StringComparison.Ordinal)) return;
                // Once the user sets this date, DataDoPrimeiroVencimento no longer moves it,
                // unless the two dates happen to be equal.
                contrato.DataDoPrimeiroVencimentoJuros = value?.FormatAndParse();
                validaDataDoPrimeiroVencimentoJuros();
                calculaParcelas();
                notify(nameof(DataDoPrimeiroVencimentoJuros));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int IdContaDebitoCapital
        {
            get { return contrato.ContaDebitoCapital.Id; }
            set
            {
                if (IdContaDebitoCapital == value) return;
                // Account data comes from the chart-of-accounts cache. An id the cache does not
                // know keeps the id but leaves classification and name null and sets the reduced
                // code to 0. The two other account setters work the same way.
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(value);
                contrato.ContaDebitoCapital.Id = value;
                contrato.ContaDebitoCapital.Classificacao = conta?.Classificacao;
                contrato.ContaDebitoCapital.CodigoReduzido = conta?.CodigoReduzido ?? 0;
                contrato.ContaDebitoCapital.Nome = conta?.Nome;
                validaContaDebitoCapital();
                notify(nameof(DescricaoContaDebitoCapital));
                notify(nameof(IdContaDebitoCapital));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int IdContaDebitoProvisaoJuros
        {
            get { return contrato.ContaDebitoProvisaoJuros.Id; }
            set
            {
                if (IdContaDebitoProvisaoJuros == value) return;
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(value);
                contrato.ContaDebitoProvisaoJuros.Id = value;
                contrato.ContaDebitoProvisaoJuros.Classificacao = conta?.Classificacao;
                contrato.ContaDebitoProvisaoJuros.CodigoReduzido = conta?.CodigoReduzido ?? 0;
                contrato.ContaDebitoProvisaoJuros.Nome = conta?.Nome;
                validaContaDebitoProvisaoJuros();
                notify(nameof(DescricaoContaDebitoProvisaoJuros));
                notify(nameof(IdContaDebitoProvisaoJuros));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public int IdContaCredito
        {
            get { return contrato.ContaCredito.Id; }
            set
            {
                if (IdContaCredito == value) return;
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(value);
                contrato.ContaCredito.Id = value;
                contrato.ContaCredito.Classificacao = conta?.Classificacao;
                contrato.ContaCredito.CodigoReduzido = conta?.CodigoReduzido ?? 0;
                contrato.ContaCredito.Nome = conta?.Nome;
                validaContaCredito();
                notify(nameof(DescricaoContaCredito));
                notify(nameof(IdContaCredito));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string DescricaoContaDebitoCapital
        {
            // Account errors are keyed under the Descricao property names, so the bound
            // description field is the one that shows the message. An account id of 0 displays as
            // null.
            get { return contrato.ContaDebitoCapital.Id != 0 ? $"{contrato.ContaDebitoCapital.Classificacao} - {contrato.ContaDebitoCapital.Nome} ({contrato.ContaDebitoCapital.CodigoReduzido})" : null; }
            set
            {
                if (string.Equals(DescricaoContaDebitoCapital, value, StringComparison.Ordinal)) return;
                notify(nameof(DescricaoContaDebitoCapital));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string DescricaoContaDebitoProvisaoJuros
        {
            get { return contrato.ContaDebitoProvisaoJuros.Id != 0 ? $"{contrato.ContaDebitoProvisaoJuros.Classificacao} - {contrato.ContaDebitoProvisaoJuros.Nome} ({contrato.ContaDebitoProvisaoJuros.CodigoReduzido})" : null; }
            set
            {
                if (string.Equals(DescricaoContaDebitoProvisaoJuros, value, StringComparison.Ordinal)) return;
                notify(nameof(DescricaoContaDebitoProvisaoJuros));
            }
        }

        /// <summary>Propriedade bindable</summary>
        public string DescricaoContaCredito
        {
            get { return contrato.ContaCredito.Id != 0 ? $"{contrato.ContaCredito.Classificacao} - {contrato.ContaCredito.Nome} ({contrato.ContaCredito.CodigoReduzido})" : null; }
            set
            {
                if (string.Equals(DescricaoContaCredito, value, StringComparison.Ordinal)) return;
                notify(nameof(DescricaoContaCredito));
            }
        }

        /// <summary>
        /// Looked up once in Empresas and kept in empresa; it is null when the contract's company
        /// is not among the active companies.
        /// </summary>
        public EmpresaDTO Empresa
        {
            get
            {
                if (empresa != null) return empresa;
                empresa = Empresas.FirstOrDefault(f => f.Id == contrato.Empresa.Id);
                return empresa;
            }
        }

        /// <summary>
        /// Looked up in Fornecedores, so a supplier must be in that list before its id is assigned;
        /// otherwise its data is not copied to the contract.
        /// </summary>
        public ClienteFornecedorDTO Fornecedor
        {
            get
            {
                if (fornecedor != null) return fornecedor;
                fornecedor = Fornecedores.FirstOrDefault(f => f.Id == contrato.Fornecedor.Id);
                return fornecedor;
            }
        }

        public MoedaDTO Moeda
        {
            get
            {
                if (moeda != null) return moeda;
                moeda = Moedas.FirstOrDefault(f => f.Id == contrato.Moeda.Id);
                return moeda;
            }
        }

        public UnidadeDeNegocioDTO UnidadeDeNegocio
        {
            get
            {
                if (unidadeDeNegocio != null) return unidadeDeNegocio;
                unidadeDeNegocio = UnidadesDeNegocio.FirstOrDefault(f => f.Id == contrato.UnidadeDeNegocio.Id);
                return unidadeDeNegocio;
            }
        }

        /// <summary>
        /// Grid rows: one ParcelaVM per instalment followed by a single SumarioDasParcelasVM totals
        /// row, both rebuilt by carregaParcelas.
        /// </summary>
        public ExtendedBindingList<ParcelaVM> Parcelas { get; } = new ExtendedBindingList<ParcelaVM>();

        #endregion

        #region [ Construtores ]

        /// <summary>
        /// Loads the lookup lists first, then shows the instalments already on the DTO without
        /// recalculating them; the schedule is rebuilt only when an input property changes.
        /// </summary>
        public ContratoDeFinanciamentoViewModel(ContratoDeFinanciamentoDTO contrato)
        {
            this.contrato = contrato;
            carregaFornecedores();
            carregaCategorias();
            carregaImoveis();
            carregaParcelas();
        }

        #endregion

        #region [ Funções ]

        /// <summary>
        /// Runs the full validation, then posts the DTO and copies back the id and timestamp the
        /// server returns. It returns false when validation finds errors or when anything throws,
        /// and shows the exception.
        /// </summary>
        public bool Salva()
        {
            try
            {
                // validaTotalDasAmortizacoes throws instead of recording an error, so a mismatch
                // between the amortizations and the amount taken ends in the catch below and
                // returns false.
                validaFormulario();
                // HasErrors here also counts the per-instalment errors that validaFormulario
                // merged in.
                if (HasErrors) return false;
                viewServices.ShowWaitCursor();
                var result = WebserviceClients.Rest.RestClient.Post<IdentificadorDTO>("FinanceiroAPI/ContratosDeFinanciamento/SalvaContrato", contrato);
                // Once the returned id is stored, the duplicate-number check no longer flags this
                // contract against its own saved copy.
                contrato.Id = result.Id;
                contrato.TimeStamp = result.TimeStamp;
                return true;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
                return false;
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Builds a new active legal-entity supplier with the parameterized supplier account,
        /// Brazil as country and the municipality with the lowest id. It then lets the view edit
        /// the supplier and, if the edit is confirmed, adds and selects it.
        /// </summary>
        public void IncluiFornecedor()
        {
            try
            {
                // contaFornecedor.Id is read below, so if this lookup gives no account the catch
                // shows the error and no dialog opens.
                var contaFornecedor = Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_FORNECEDORES");

                var novoFornecedor = new ClienteFornecedorDTO
                {
                    Ativo = true,
                    ContaContabilFornecedor = contaFornecedor,
                    ContasCorrentes = new List<ClienteFornecedorDTO.ContaCorrenteDTO>(),
                    DadosPix = new ClienteFornecedorDTO.DadosPixDTO(),
                    FormaDeCobranca = "Não especificado",
                    IdContaFornecedor = contaFornecedor.Id,
                    IdsCategorias = new List<int>(),
                    IsFornecedor = true,
                    Juridica = true,
                    Municipio = Cache.MunicipioCache.Municipios.OrderBy(m => m.Id).FirstOrDefault(),
                    Pais = new ClienteFornecedorDTO.PaisDTO()
                    {
                        CodigoIso = PaisVO.Brasil.CodigoIso,
                        CodigoRfb = PaisVO.Brasil.CodigoRfb,
                        Nome = PaisVO.Brasil.Nome
                    }
                };

                // A cancelled edit leaves the caches and lists unchanged.
                if (!EditaFornecedor(novoFornecedor))
                    return;

                // The supplier is added to the shared cache and to this form's list, which is
                // sorted again by NomeFantasia. Only then is IdFornecedor set, because that setter
                // finds the supplier's data through Fornecedores.
                Cache.ClienteFornecedorCache.Adiciona(novoFornecedor);
                Fornecedores.AddItem(novoFornecedor);
                Fornecedores.Sort("NomeFantasia");
                IdFornecedor = novoFornecedor.Id;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        public void AlteraFornecedor()
        {
            try
            {
                if (Fornecedor == null) return;

                // The dialog edits a clone, so cancelling leaves the cached supplier unchanged;
                // only a confirmed edit is copied back.
                var fornecedorEditar = Fornecedor.Clona();
                if (!EditaFornecedor(fornecedorEditar))
                    return;

                // Copia writes the edited values into the shared supplier object. The contract's
                // own supplier fields are then refreshed one by one, because they hold copied
                // values rather than a reference.
                ClienteFornecedorDTO.Copia(fornecedorEditar, Fornecedor);

                contrato.Fornecedor.Cnpj = Fornecedor.Cnpj;
                contrato.Fornecedor.Cpf = Fornecedor.Cpf;
                contrato.Fornecedor.IsJuridica = Fornecedor.Juridica;
                contrato.Fornecedor.Nome = Fornecedor.Nome;
                contrato.Fornecedor.NomeFantasia = Fornecedor.NomeFantasia;
                notify(nameof(NomeFantasiaDoFornecedor));
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
        }

        public void AtualizaImoveis()
        {
            try
            {
                var idImovel = contrato.Imovel?.Id;
                // Clearing the id first and restoring it afterwards forces the IdImovel setter to
                // run again, since that setter returns early when the id has not changed. The
                // restored id is looked up again and is cleared if it is no longer found.
                IdImovel = null;
                carregaImoveis();
                IdImovel = idImovel;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Clearing through the setter also sets contrato.Imovel to null.
        /// </summary>
        public void ApagaImovel() => IdImovel = null;

        public void AtualizaFornecedores()
        {
            try
            {
                // Same clear, reload and restore pattern as AtualizaImoveis. The cache is reloaded
                // before the list, so the restored supplier's names and billing method come from
                // fresh data; restoring also resets the contract's billing method to the
                // supplier's current one.
                var idFornecedor = contrato.Fornecedor?.Id;
                IdFornecedor = null;
                Cache.ClienteFornecedorCache.Carrega();
                carregaFornecedores();
                IdFornecedor = idFornecedor;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Fetches the currency quote for the contract date from the web service and stores its
        /// sell value through the TaxaDeCambioInicial setter, so the value is validated there.
        /// </summary>
        public void AtribuirTaxaDeCambioInicial()
        {
            try
            {
                // SqlDateTime.MinValue is the earliest date SQL Server accepts, so an unset date,
                // or any date at or before that limit, is refused before the request is sent.
                if (contrato.DataDaContratacao <= SqlDateTime.MinValue) throw new Exception("Data de contratação inválida!");

                viewServices.ShowWaitCursor();
                // Asks for the quote of the contract's currency on the contract date, using the
                // session id from Login.
                var vm = WebserviceClients.Services.Financeiro3.ConsultaValorDeMoeda(Login.SessionId, contrato.Moeda.Id, contrato.DataDaContratacao);

                if (vm == null)
                {
                    viewServices.ShowInfo("Cotação não encontrada!");
                    return;
                }
                // The service may return a quote from an earlier day when the exact day has none;
                // the user must confirm using it, and declining leaves the rate unchanged.
                if (vm.Data < contrato.DataDaContratacao && !viewServices.Confirm($"Encontrada apenas a cotação do dia {vm.Data:dd/MM/yyyy}. Utilizar?")) return;

                TaxaDeCambioInicial = vm.ValorVenda;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Copies the chosen index's UltimoValor into TaxaReferencialDeJuros, whose setter updates
        /// the effective rate and the schedule. It does nothing when no index is chosen or the id
        /// is not in the list.
        /// </summary>
        public void AtribuirTaxaReferencialDeJuros()
        {
            try
            {
                viewServices.ShowWaitCursor();
                if (contrato.TaxaReferencial == null) return;
                var taxa = TaxasReferenciais.FirstOrDefault(t => t.Id == contrato.TaxaReferencial.Id);
                if (taxa == null) return;
                TaxaReferencialDeJuros = taxa.UltimoValor;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// The new category is added to Categorias before IdCategoria is set, because that setter
        /// takes the name from this list; the category is also appended to
        /// CacheLocal.CategoriasDeFinanciamento.
        /// </summary>
        public void IncluiCategoria()
        {
            try
            {
                var novaCategoria = new CategoriaDeFinanciamentoDTO { IsAtiva = true };
                if (!EditaCategoria(novaCategoria)) return;
                Categorias.AddItem(novaCategoria);
                IdCategoria = novaCategoria.Id;
                CacheLocal.CategoriasDeFinanciamento.Add(novaCategoria);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void AlteraCategoria()
        {
            try
            {
                if (contrato.Categoria == null) throw new Exception("Para esta operação, selecione uma categoria!");

                viewServices.ShowWaitCursor();
                // The editor receives a fresh copy from the server rather than the listed item, so
                // the latest name and timestamp are edited and a cancel changes nothing locally.
                var categoriaAtualizada = WebserviceClients.Rest.RestClient.Get<CategoriaDeFinanciamentoDTO>("FinanceiroAPI/CategoriaDeFinanciamento", contrato.Categoria.Id);
                // The cursor is reset before the dialog opens, so the user is not left with a wait
                // cursor while editing.
                viewServices.ShowDefaultCursor();
                if (categoriaAtualizada == null) throw new Exception("Categoria não encontrada!");

                if (!EditaCategoria(categoriaAtualizada)) return;

                // Only the name on the contract's category reference and the listed item's active
                // flag, name and timestamp are refreshed.
                contrato.Categoria.Nome = categoriaAtualizada.Nome;
                var catLoc = Categorias.FirstOrDefault(c => c.Id == categoriaAtualizada.Id);
                if (catLoc != null)
                {
                    catLoc.IsAtiva = categoriaAtualizada.IsAtiva;
                    catLoc.Nome = categoriaAtualizada.Nome;
                    catLoc.TimeStamp = categoriaAtualizada.TimeStamp;
                }
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void AtualizaCategorias()
        {
            try
            {
                // Same clear, reload and restore pattern as AtualizaFornecedores; a category id
                // missing from the reloaded list gets a null name.
                var idCategoria = contrato.Categoria?.Id;
                IdCategoria = null;
                CacheLocal.CategoriasDeFinanciamento = null;
                carregaCategorias();
                IdCategoria = idCategoria;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void LimpaCategoria()
        {
            try
            {
                IdCategoria = null;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        #endregion

        #region [ Rotinas ]

        /// <summary>
        /// Lists only the active suppliers from the cache, ordered by NomeFantasia, which is the
        /// same order IncluiFornecedor restores after adding a supplier.
        /// </summary>
        private void carregaFornecedores()
        {
            try
            {
                viewServices.ShowWaitCursor();
                var fornecedores = Cache.ClienteFornecedorCache.FornecedoresAtivos.OrderBy(f => f.NomeFantasia).ToList();
                Fornecedores.Replace(fornecedores);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Categories are ordered by name; if the local cache throws, the error is shown and the
        /// list stays as it was.
        /// </summary>
        private void carregaCategorias()
        {
            try
            {
                viewServices.ShowWaitCursor();
                var categorias = CacheLocal.CategoriasDeFinanciamento.OrderBy(c => c.Nome).ToList();
                Categorias.Replace(categorias);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Reloads the properties the view offers for the contract's company.
        /// </summary>
        private void carregaImoveis()
        {
            try
            {
                // Without IRPF, or without a chosen company, nothing is fetched and the current
                // list stays as it is.
                if (!IsIrpfAtivado) return;
                if (contrato.Empresa.Id == 0) return;
                viewServices.ShowWaitCursor();
                // Only properties enabled for postings for the contract's company are listed.
                var lista = WebserviceClients.Services.Imobilizado.ListaImoveisHabilitadosParaLancamentos(Login.SessionId, contrato.Empresa.Id);
                Imoveis.Replace(lista.Itens);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Rebuilds contrato.Parcelas from scratch. It builds the amortization dates and, for SAC,
        /// the interest dates, merges them into dated instalments and sets the days since the
        /// previous date. It then runs the system's formulas, puts the rounding remainder into the
        /// last instalment and refreshes the grid. Exceptions are swallowed, so incomplete input
        /// stops the rebuild and the grid keeps its last rows.
        /// </summary>
        private void calculaParcelas()
        {
            // Each date is stepped from the first due date by frequency × period months, not from
            // the previous date. A first date on the 31st that AddMonths clamps to the 30th or
            // 28th therefore returns to the 31st in later months.
            IEnumerable<DateTime> calculaVencimentosDasAmortizacoes()
            {
                // The loop stops at calculaDataDeVencimentoFinal. When FrequenciaEmMeses gives the
                // same month count used there, one date is produced per instalment; for example
                // Mensal with 12 instalments runs from the first date to 11 months later.
                var dataLimite = calculaDataDeVencimentoFinal();
                // .Value throws while the first due date is unset. Because this runs before
                // criaParcelas, the existing instalments then stay as they were.
                var vencimento = contrato.DataDoPrimeiroVencimento.Value;
                var frequencia = Constants.Constants.FrequenciasDeAmortizacao.FrequenciaEmMeses(contrato.FrequenciaAmortizacoes);
                var vencimentos = new List<DateTime>();
                var periodos = 0;
                // The bound is inclusive, so the date of the last instalment itself is included.
                while (vencimento <= dataLimite)
                {
                    vencimentos.Add(vencimento);
                    periodos++;
                    vencimento = contrato.DataDoPrimeiroVencimento.Value.AddMonths(frequencia * periodos);
                }
                return vencimentos;
            }

            // Interest dates use their own first date and frequency and never go past the last
            // amortization date, so the last merged instalment is always an amortization date. For
            // example, Trimestral amortization with 4 instalments and Mensal interest from the
            // same first day gives interest dates at months 0 to 9.
            IEnumerable<DateTime> calculaVencimentosDosJuros(IEnumerable<DateTime> vencimentosDasAmortizacoes)
            {
                // Max throws when there are no amortization dates (a term of 0 or less), which
                // ends the rebuild in the outer catch.
                var dataLimite = MyDate.Min(calculaDataDeVencimentoFinal(), vencimentosDasAmortizacoes.Max());
                // .Value throws when SAC has no first interest date; the outer catch absorbs it.
                var vencimento = contrato.DataDoPrimeiroVencimentoJuros.Value;
                var frequencia = Constants.Constants.FrequenciasDeAmortizacao.FrequenciaEmMeses(contrato.FrequenciaPgtoJuros);
                var vencimentos = new List<DateTime>();
                var periodos = 0;
                while (vencimento <= dataLimite)
                {
                    vencimentos.Add(vencimento);
                    periodos++;
                    vencimento = contrato.DataDoPrimeiroVencimentoJuros.Value.AddMonths(frequencia * periodos);
                }
                return vencimentos;
            }

            // Date of the last instalment: the first due date plus (NumeroDeParcelas − 1) periods
            // of 12, 6, 3 or 2 months, or of one month for Mensal and any other value. For
            // example, Semestral with 5 instalments adds 24 months.
            DateTime calculaDataDeVencimentoFinal()
            {
                var qtdVencimentos = NumeroDeParcelas - 1;

                switch (contrato.FrequenciaAmortizacoes)
                {
                    case "Anual":      return contrato.DataDoPrimeiroVencimento.Value.Date.AddMonths(qtdVencimentos * 12);
                    case "Semestral":  return contrato.DataDoPrimeiroVencimento.Value.Date.AddMonths(qtdVencimentos * 6);
                    case "Trimestral": return contrato.DataDoPrimeiroVencimento.Value.Date.AddMonths(qtdVencimentos * 3);
                    case "Bimestral":  return contrato.DataDoPrimeiroVencimento.Value.Date.AddMonths(qtdVencimentos * 2);
                    default:           return contrato.DataDoPrimeiroVencimento.Value.Date.AddMonths(qtdVencimentos);
                }
            }

            // Merges both date lists into one ordered sequence without duplicates, numbered from
            // 1, and flags each date as an amortization date, an interest date or both. Price and
            // SAC with redistributed interest flag both on every date, because they have no
            // separate interest dates.
            void criaParcelas(IEnumerable<DateTime> vencimentosDasAmortizacoes, IEnumerable<DateTime> vencimentosDosJuros)
            {
                // These dictionaries serve only as fast membership sets for the flags below.
                var vencAmortiz = vencimentosDasAmortizacoes.ToDictionary(d => d, d => d);
                var vencimJuros = vencimentosDosJuros.ToDictionary(d => d, d => d);
                // For example, Trimestral amortization and Mensal interest starting on the same
                // day merge into 10 dates for 4 instalments, 4 of them flagged for amortization.
                var vencimentos = vencimentosDasAmortizacoes.Union(vencimentosDosJuros).Distinct().OrderBy(v => v);
                // The DTO's list is cleared and refilled in place, so the old instalments are gone
                // even if a later step throws.
                contrato.Parcelas.Clear();
                var seq = 1;
                foreach (var venc in vencimentos)
                {
                    var p = new ContratoDeFinanciamentoDTO.ParcelaDTO
                    {
                        DataDeVencimento = venc,
                        Sequencia = seq,
                        IsPagarAmortizacao = IsSistemaPrice || IsSistemaSacRedistJuros || vencAmortiz.ContainsKey(venc),
                        IsPagarJuros = IsSistemaPrice || IsSistemaSacRedistJuros || vencimJuros.ContainsKey(venc)
                    };
                    contrato.Parcelas.Add(p);
                    seq++;
                }
            }

            // Days from the contract date to the first due date, then between consecutive due
            // dates; a contract signed 30 days before its first due date gives 30 for instalment
            // 1. The SAC formulas read these days, Price does not.
            void calculaDiasTranscorridos()
            {
                var ultimaData = contrato.DataDaContratacao;
                foreach (var p in contrato.Parcelas)
                {
                    // Only the date parts are used, so a time of day on either date never adds a
                    // fractional day.
                    p.DiasTranscorridos = Convert.ToInt32((p.DataDeVencimento.Date - ultimaData.Date).TotalDays);
                    ultimaData = p.DataDeVencimento;
                }
            }

            // Rounding each amortization to cents can leave the total a few cents away from the
            // amount taken. The difference goes into the last instalment's amortization and its
            // balance is set to 0. For example, 1,000 over 3 SAC instalments gives 333.33 each,
            // 999.99 in total, so the last becomes 333.34.
            void ajustaValorDaUltimaParcela()
            {
                var diferencaDeArredondamento = contrato.ValorTomado - contrato.Parcelas.Sum(p => p.ValorDaAmortizacao);
                // Last throws on an empty schedule, and the outer catch then stops the rebuild.
                var ultimaParcela = contrato.Parcelas.Last();
                ultimaParcela.ValorDaAmortizacao += diferencaDeArredondamento;
                ultimaParcela.ValorDoSaldoDevedor = 0;
            }

            try
            {
                // Computed first, because the SAC interest dates are bounded by the last
                // amortization date.
                var vencimentosDasAmortizacoes = calculaVencimentosDasAmortizacoes();
                var vencimentosDosJuros = IsSistemaSac
                    ? calculaVencimentosDosJuros(vencimentosDasAmortizacoes)
                    : new List<DateTime>(); // lista vazia

                criaParcelas(vencimentosDasAmortizacoes, vencimentosDosJuros);
                // Days must be set before the system formulas run, because the SAC rates depend on
                // DiasTranscorridos.
                calculaDiasTranscorridos();

                // An unknown system code leaves the instalments dated but without values and does
                // not refresh the grid.
                if (IsSistemaSac) calculaParcelasSac(vencimentosDasAmortizacoes);
                else if (IsSistemaSacRedistJuros) calculaParcelasSacRedistJuros(vencimentosDasAmortizacoes);
                else if (IsSistemaPrice) calculaParcelasPrice();
                else return;

                ajustaValorDaUltimaParcela();
                notify(nameof(IsParcelasVisiveis));
                // The grid is refreshed only after a complete calculation.
                carregaParcelas();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Raising events is suspended while the rows are rebuilt and a single ResetBindings
        /// follows, so the grid redraws once rather than once per row; the totals row is always
        /// added last.
        /// </summary>
        private void carregaParcelas()
        {
            try
            {
                Parcelas.RaiseListChangedEvents = false;
                Parcelas.ClearAll();
                foreach (var parcela in contrato.Parcelas)
                {
                    var parcelaVm = new ParcelaVM(parcela, this);
                    Parcelas.AddItem(parcelaVm);
                }

                // The totals row computes its sums each time it is read, so it needs no refresh of
                // its own.
                Parcelas.AddItem(new SumarioDasParcelasVM(contrato));

                Parcelas.RaiseListChangedEvents = true;
                Parcelas.ResetBindings();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Clears every error and reruns each field check with the same rules used while typing,
        /// then merges each instalment row's errors; the totals row has no Parcela and is skipped.
        /// The amortization total check runs last and throws rather than recording an error.
        /// </summary>
        private void validaFormulario()
        {
            errors.Clear();
            validaNumeroDoContrato();
            validaDataDaContratacao();
            validaEmpresa();
            validaUnidadeDeNegocio();
            validaFornecedor();
            validaObjeto();
            validaFormaDeCobranca();
            validaCategoria();
            validaTipoDeRecurso();
            validaGarantia();
            validaMoeda();
            validaTaxaDeCambioInicial();
            validaValorTomado();
            validaValorTotalDoInvestimento();
            validaSistemaDeAmortizacao();
            validaFrequenciaAmortizacoes();
            validaFrequenciaPgtoJuros();
            validaNumeroDeParcelas();
            validaCarencia();
            validaTaxaAnualDeJuros();
            validaTaxaReferencialDeJuros();
            validaDataDoPrimeiroVencimento();
            validaDataDoPrimeiroVencimentoJuros();
            validaContaDebitoCapital();
            validaContaDebitoProvisaoJuros();
            validaContaCredito();
            validaNomeTaxaReferencial();
            foreach (var parcela in Parcelas)
            {
                if (parcela.Parcela == null) continue;
                parcela.ValidaDataDeVencimento();
                parcela.ValidaValorDaAmortizacao();
                parcela.ValidaValorDaPrestacao();
                // Row errors are merged into this view model, so HasErrors in Salva includes them.
                AddErrors(parcela.GetErrors());
            }
            validaTotalDasAmortizacoes();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, so the server is asked only about
        /// a number that is present and contains only allowed characters.
        /// </summary>
        private void validaNumeroDoContrato()
        {
            try
            {
                RemoveErrors(nameof(NumeroDoContrato));
                if (string.IsNullOrEmpty(contrato.NumeroDoContrato) || contrato.NumeroDoContrato.Trim().Length == 0)
                {
                    AddError(nameof(NumeroDoContrato), "O número é obrigatório");
                    RaiseErrorsChanged(nameof(NumeroDoContrato));
                    return;
                }

                if (!contrato.NumeroDoContrato.IsAsciiReceitaFederal())
                {
                    AddError(nameof(NumeroDoContrato), "O número contém caracteres não permitidos");
                    RaiseErrorsChanged(nameof(NumeroDoContrato));
                    return;
                }
                // The wait cursor covers only the server request; the finally block also resets it
                // after the early returns above.
                viewServices.ShowWaitCursor();
                var outroContrato = WebserviceClients.Rest.RestClient.Post<ContratoDeFinanciamentoDTO>("FinanceiroAPI/ContratosDeFinanciamento/ConsultaContratoPorNumero", contrato.NumeroDoContrato);
                // A match with the same id is this contract itself, so only a different id counts
                // as a duplicate.
                if (outroContrato != null && outroContrato.Id != contrato.Id)
                {
                    AddError(nameof(NumeroDoContrato), "Número já utilizado");
                    RaiseErrorsChanged(nameof(NumeroDoContrato));
                }
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// The accepted range runs from 40 years before today up to today; a date one day ahead
        /// fails with the future-date message.
        /// </summary>
        private void validaDataDaContratacao()
        {
            RemoveErrors(nameof(DataDaContratacao));
            if (contrato.DataDaContratacao <= DateTime.MinValue)
            {
                AddError(nameof(DataDaContratacao), "A data é obrigatória");
                RaiseErrorsChanged(nameof(DataDaContratacao));
                return;
            }

            if (contrato.DataDaContratacao < DateTime.Today.AddYears(-40))
            {
                AddError(nameof(DataDaContratacao), "Data muito antiga");
                RaiseErrorsChanged(nameof(DataDaContratacao));
                return;
            }

            if (contrato.DataDaContratacao > DateTime.Today)
            {
                AddError(nameof(DataDaContratacao), "A data não pode estar no futuro");
                RaiseErrorsChanged(nameof(DataDaContratacao));
            }
        }

        private void validaEmpresa()
        {
            RemoveErrors(nameof(IdEmpresa));
            try
            {
                if (contrato.Empresa.Id == 0)
                {
                    AddError(nameof(IdEmpresa), "O tomador é obrigatório");
                    RaiseErrorsChanged(nameof(IdEmpresa));
                }
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Required only when the system parameter enables business units; a null id counts as 0.
        /// </summary>
        private void validaUnidadeDeNegocio()
        {
            RemoveErrors(nameof(IdUnidadeDeNegocio));
            if (!IsUnidadeDeNegocioVisivel) return;
            if (contrato.UnidadeDeNegocio.Id.GetValueOrDefault() == 0)
            {
                AddError(nameof(IdUnidadeDeNegocio), "Preenchimento obrigatório");
                RaiseErrorsChanged(nameof(IdUnidadeDeNegocio));
            }
        }

        private void validaFornecedor()
        {
            RemoveErrors(nameof(IdFornecedor));
            if (contrato.Fornecedor.Id == 0)
            {
                AddError(nameof(IdFornecedor), "O cedente é obrigatório");
                RaiseErrorsChanged(nameof(IdFornecedor));
            }
        }

        private void validaMoeda()
        {
            RemoveErrors(nameof(IdMoeda));
            if (contrato.Moeda.Id == 0)
            {
                AddError(nameof(IdMoeda), "A moeda é obrigatória");
                RaiseErrorsChanged(nameof(IdMoeda));
            }
        }

        /// <summary>
        /// Only currencies above id 1 need a rate; null and 0 both count as missing.
        /// </summary>
        private void validaTaxaDeCambioInicial()
        {
            RemoveErrors(nameof(TaxaDeCambioInicial));
            if (contrato.Moeda.Id <= 1) return;
            if (contrato.TaxaDeCambioInicial == null || contrato.TaxaDeCambioInicial == 0)
            {
                AddError(nameof(TaxaDeCambioInicial), "A taxa é obrigatória");
                RaiseErrorsChanged(nameof(TaxaDeCambioInicial));
            }
        }

        /// <summary>
        /// Required first, then checked for allowed characters, the same order used for the
        /// contract number.
        /// </summary>
        private void validaObjeto()
        {
            RemoveErrors(nameof(Objeto));
            if (string.IsNullOrWhiteSpace(contrato.Objeto))
            {
                AddError(nameof(Objeto), "O objeto do financiamento é obrigatório");
                RaiseErrorsChanged(nameof(Objeto));
                return;
            }

            if (!contrato.Objeto.IsAsciiReceitaFederal())
            {
                AddError(nameof(Objeto), "O objeto contém caracteres não permitidos");
                RaiseErrorsChanged(nameof(Objeto));
                return;
            }
        }

        /// <summary>
        /// Enforced only when the parameter makes the category mandatory; a reference whose id is
        /// null also counts as missing.
        /// </summary>
        private void validaCategoria()
        {
            RemoveErrors(nameof(IdCategoria));
            if (!IsCategoriaObrigatoria) return;
            if (contrato.Categoria?.Id == null)
            {
                AddError(nameof(IdCategoria), "Preenchimento obrigatório");
                RaiseErrorsChanged(nameof(IdCategoria));
            }
        }

        private void validaTipoDeRecurso()
        {
            RemoveErrors(nameof(TipoDeRecurso));
            if (!IsTipoDeRecursoObrigatorio) return;
            if (string.IsNullOrWhiteSpace(contrato.TipoDeRecurso))
            {
                AddError(nameof(TipoDeRecurso), "Preenchimento obrigatório");
                RaiseErrorsChanged(nameof(TipoDeRecurso));
            }
        }

        private void validaGarantia()
        {
            RemoveErrors(nameof(Garantia));
            if (!IsGarantiaObrigatoria) return;
            if (string.IsNullOrWhiteSpace(contrato.Garantia))
            {
                AddError(nameof(Garantia), "Preenchimento obrigatório");
                RaiseErrorsChanged(nameof(Garantia));
            }
        }

        /// <summary>
        /// "Não especificado", the value IncluiFornecedor gives new suppliers, is refused, so the
        /// user must pick a real billing method.
        /// </summary>
        private void validaFormaDeCobranca()
        {
            RemoveErrors(nameof(FormaDeCobranca));
            if (string.IsNullOrWhiteSpace(contrato.FormaDeCobranca))
            {
                AddError(nameof(FormaDeCobranca), "A forma de cobrança é obrigatória");
                RaiseErrorsChanged(nameof(FormaDeCobranca));
                return;
            }

            if (contrato.FormaDeCobranca == "Não especificado")
            {
                AddError(nameof(FormaDeCobranca), "Opção inválida");
                RaiseErrorsChanged(nameof(FormaDeCobranca));
            }
        }

        /// <summary>
        /// Must be strictly positive, since it is the starting balance of the schedule.
        /// </summary>
        private void validaValorTomado()
        {
            RemoveErrors(nameof(ValorTomado));
            if (contrato.ValorTomado <= 0)
            {
                AddError(nameof(ValorTomado), "O valor deve ser maior que zero");
                RaiseErrorsChanged(nameof(ValorTomado));
            }
        }

        /// <summary>
        /// Unlike ValorTomado, zero is accepted here.
        /// </summary>
        private void validaValorTotalDoInvestimento()
        {
            RemoveErrors(nameof(ValorTotalDoInvestimento));
            if (contrato.ValorTotalDoInvestimento < 0)
            {
                AddError(nameof(ValorTotalDoInvestimento), "O valor deve ser maior ou igual a zero");
                RaiseErrorsChanged(nameof(ValorTotalDoInvestimento));
            }
        }

        private void validaSistemaDeAmortizacao()
        {
            RemoveErrors(nameof(SistemaDeAmortizacao));
            if (string.IsNullOrEmpty(contrato.SistemaDeAmortizacao))
            {
                AddError(nameof(SistemaDeAmortizacao), "O sistema de amortização é obrigatório");
                RaiseErrorsChanged(nameof(SistemaDeAmortizacao));
            }
        }

        private void validaFrequenciaAmortizacoes()
        {
            RemoveErrors(nameof(FrequenciaAmortizacoes));
            if (string.IsNullOrEmpty(contrato.FrequenciaAmortizacoes))
            {
                AddError(nameof(FrequenciaAmortizacoes), "A frequência é obrigatória");
                RaiseErrorsChanged(nameof(FrequenciaAmortizacoes));
            }
        }

        /// <summary>
        /// Under SAC the interest period cannot be longer than the amortization period, compared by
        /// the month counts from FrequenciaEmMeses. For example, Trimestral interest with Mensal
        /// amortization fails, while Mensal interest with Trimestral amortization passes.
        /// </summary>
        private void validaFrequenciaPgtoJuros()
        {
            RemoveErrors(nameof(FrequenciaPgtoJuros));
            if (!IsSistemaSac) return;
            if (string.IsNullOrEmpty(contrato.FrequenciaPgtoJuros))
            {
                AddError(nameof(FrequenciaPgtoJuros), "A frequência é obrigatória");
                RaiseErrorsChanged(nameof(FrequenciaPgtoJuros));
                return;
            }
            if (Constants.Constants.FrequenciasDeAmortizacao.FrequenciaEmMeses(contrato.FrequenciaPgtoJuros) >
                Constants.Constants.FrequenciasDeAmortizacao.FrequenciaEmMeses(contrato.FrequenciaAmortizacoes))
            {
                AddError(nameof(FrequenciaPgtoJuros), "Frequências incompatíveis");
                RaiseErrorsChanged(nameof(FrequenciaPgtoJuros));
            }
        }

        /// <summary>
        /// The term must be between 1 and 240 instalments, both included.
        /// </summary>
        private void validaNumeroDeParcelas()
        {
            RemoveErrors(nameof(NumeroDeParcelas));
            if (contrato.NumeroDeParcelas <= 0 || contrato.NumeroDeParcelas > 240)
            {
                AddError(nameof(NumeroDeParcelas), "O prazo deve estar entre 1 e 240");
                RaiseErrorsChanged(nameof(NumeroDeParcelas));
            }
        }

        /// <summary>
        /// Applies under SAC only, and is skipped while the term itself is out of range so that a
        /// grace error is not added on top of the term error. For example, a term of 12 accepts a
        /// grace period of 0 to 11.
        /// </summary>
        private void validaCarencia()
        {
            RemoveErrors(nameof(Carencia));
            if (!IsSistemaSac) return;
            if (contrato.NumeroDeParcelas <= 0 || contrato.NumeroDeParcelas > 240) return;
            if (contrato.Carencia < 0)
            {
                AddError(nameof(Carencia), "A carência deve ser maior ou igual a zero");
                RaiseErrorsChanged(nameof(Carencia));
                return;
            }
            if (contrato.Carencia >= contrato.NumeroDeParcelas)
            {
                AddError(nameof(Carencia), "A carência deve ser menor que o prazo");
                RaiseErrorsChanged(nameof(Carencia));
            }
        }

        /// <summary>
        /// A mandatory rate must be above zero, and that failure is the only message then reported;
        /// any rate must also lie between 0 and just under 1000, matching the 999,99 in the
        /// message.
        /// </summary>
        private void validaTaxaAnualDeJuros()
        {
            RemoveErrors(nameof(TaxaAnualDeJuros));
            if (IsTaxaDeJurosObrigatoria && contrato.TaxaAnualDeJuros <= 0)
            {
                AddError(nameof(TaxaAnualDeJuros), "Informação obrigatória");
                RaiseErrorsChanged(nameof(TaxaAnualDeJuros));
                return;
            }

            if (contrato.TaxaAnualDeJuros < 0 || contrato.TaxaAnualDeJuros >= 1000)
            {
                AddError(nameof(TaxaAnualDeJuros), "A taxa anual deve estar entre 0 e 999,99");
                RaiseErrorsChanged(nameof(TaxaAnualDeJuros));
            }
        }

        /// <summary>
        /// Same bounds as the annual rate, but this rate is never mandatory.
        /// </summary>
        private void validaTaxaReferencialDeJuros()
        {
            RemoveErrors(nameof(TaxaReferencialDeJuros));
            if (contrato.TaxaReferencialDeJuros < 0 || contrato.TaxaReferencialDeJuros >= 1000)
            {
                AddError(nameof(TaxaReferencialDeJuros), "A taxa referencial deve estar entre 0 e 999,99");
                RaiseErrorsChanged(nameof(TaxaReferencialDeJuros));
            }
        }

        /// <summary>
        /// A null date compares false with &gt;, so a missing date fails the first check. The date
        /// also must not come before the contract date or more than 10 years after today.
        /// </summary>
        private void validaDataDoPrimeiroVencimento()
        {
            RemoveErrors(nameof(DataDoPrimeiroVencimento));
            if (!(contrato.DataDoPrimeiroVencimento > DateTime.MinValue))
            {
                AddError(nameof(DataDoPrimeiroVencimento), "A data é obrigatória");
                RaiseErrorsChanged(nameof(DataDoPrimeiroVencimento));
                return;
            }
            if (contrato.DataDoPrimeiroVencimento < contrato.DataDaContratacao)
            {
                AddError(nameof(DataDoPrimeiroVencimento), "A data não pode ser anterior à data da contratação");
                RaiseErrorsChanged(nameof(DataDoPrimeiroVencimento));
                return;
            }

            if (contrato.DataDoPrimeiroVencimento > DateTime.Today.AddYears(10))
            {
                AddError(nameof(DataDoPrimeiroVencimento), "A data não pode estar além de 10 anos no futuro");
                RaiseErrorsChanged(nameof(DataDoPrimeiroVencimento));
            }
        }

        /// <summary>
        /// Checked only under SAC and only when the interest and amortization frequencies differ.
        /// </summary>
        private void validaDataDoPrimeiroVencimentoJuros()
        {
            RemoveErrors(nameof(DataDoPrimeiroVencimentoJuros));
            if (!IsSistemaSac) return;
            if (contrato.FrequenciaAmortizacoes == contrato.FrequenciaPgtoJuros) return;
            // obrigatoria is true only when both dates are set. It guards the last comparison, so
            // an unset amortization date does not trigger the "after the first amortization"
            // message.
            var obrigatoria = contrato.DataDoPrimeiroVencimentoJuros > DateTime.MinValue && contrato.DataDoPrimeiroVencimento > DateTime.MinValue;
            if (!(contrato.DataDoPrimeiroVencimentoJuros > DateTime.MinValue))
            {
                AddError(nameof(DataDoPrimeiroVencimentoJuros), "A data é obrigatória");
                // There is no return here. A null date also compares false with the contract date
                // below, so only the required message is added.
                RaiseErrorsChanged(nameof(DataDoPrimeiroVencimentoJuros));
            }
            if (contrato.DataDoPrimeiroVencimentoJuros < contrato.DataDaContratacao)
            {
                AddError(nameof(DataDoPrimeiroVencimentoJuros), "A data não pode ser anterior à data da contratação");
                RaiseErrorsChanged(nameof(DataDoPrimeiroVencimentoJuros));
                return;
            }
            if (obrigatoria && contrato.DataDoPrimeiroVencimentoJuros > contrato.DataDoPrimeiroVencimento)
            {
                AddError(nameof(DataDoPrimeiroVencimentoJuros), "A data não pode ser posterior à data da primeira amortização");
                RaiseErrorsChanged(nameof(DataDoPrimeiroVencimentoJuros));
            }
        }

        private void validaContaDebitoCapital()
        {
            RemoveErrors(nameof(DescricaoContaDebitoCapital));
            if (contrato.ContaDebitoCapital.Id == 0)
            {
                AddError(nameof(DescricaoContaDebitoCapital), "A conta é obrigatória");
                RaiseErrorsChanged(nameof(DescricaoContaDebitoCapital));
            }
        }

        /// <summary>
        /// The interest provision account is required only when the current schedule has interest
        /// to pay; an empty schedule sums to 0 and skips the check.
        /// </summary>
        private void validaContaDebitoProvisaoJuros()
        {
            RemoveErrors(nameof(DescricaoContaDebitoProvisaoJuros));
            if (contrato.Parcelas.Sum(p => p.ValorDosJurosAPagar) == 0) return;
            if (contrato.ContaDebitoProvisaoJuros.Id == 0)
            {
                AddError(nameof(DescricaoContaDebitoProvisaoJuros), "A conta é obrigatória");
                RaiseErrorsChanged(nameof(DescricaoContaDebitoProvisaoJuros));
            }
        }

        private void validaContaCredito()
        {
            RemoveErrors(nameof(DescricaoContaCredito));
            if (contrato.ContaCredito.Id == 0)
            {
                AddError(nameof(DescricaoContaCredito), "A conta é obrigatória");
                RaiseErrorsChanged(nameof(DescricaoContaCredito));
            }
        }

        /// <summary>
        /// An index must be chosen; a reference with id 0 counts as none.
        /// </summary>
        private void validaNomeTaxaReferencial()
        {
            RemoveErrors(nameof(NomeDaTaxaReferencial));
            if (contrato.TaxaReferencial == null || contrato.TaxaReferencial.Id == 0)
            {
                AddError(nameof(NomeDaTaxaReferencial), "A taxa referencial deve ser informada");
                RaiseErrorsChanged(nameof(NomeDaTaxaReferencial));
            }
        }

        /// <summary>
        /// Uses an exact decimal comparison. After a complete rebuild, ajustaValorDaUltimaParcela
        /// makes the sum match the amount taken, so this throws only when the stored instalments do
        /// not add up to it; Salva shows the exception.
        /// </summary>
        private void validaTotalDasAmortizacoes()
        {
            var totalDasAmortizacoes = contrato.Parcelas.Sum(p => p.ValorDaAmortizacao);
            if (totalDasAmortizacoes != contrato.ValorTomado) throw new Exception("Valor total amortizado diferente do valor tomado!");
        }

        /// <summary>
        /// Walks the instalments in date order, carrying the balance forward. Interest is the
        /// previous balance times the rate for the elapsed days, amortization is paid only on
        /// amortization dates, and interest not paid is added to the balance. For example, with a
        /// balance of 10,000 and 1% for the period, the interest is 100: an interest-only date
        /// charges 100 and keeps the balance at 10,000, while a date with no payment raises it to
        /// 10,100.
        /// </summary>
        private void calculaParcelasSac(IEnumerable<DateTime> vencimentosDasAmortizacoes)
        {
            var vencAmortiz = vencimentosDasAmortizacoes.ToDictionary(d => d, d => d);
            for (int i = 1; i <= contrato.Parcelas.Count; i++)
            {
                var parcela = contrato.Parcelas[i - 1];
                var parcelaAnterior = i == 1 ? null : contrato.Parcelas[i - 2];
                var saldoDevedorAnterior = parcelaAnterior == null ? contrato.ValorTomado : parcelaAnterior.ValorDoSaldoDevedor;
                // MatFin.TaxaDeJuros turns the annual effective rate into the rate for this
                // instalment's DiasTranscorridos as a fraction; PercentagemDeJuros stores that
                // fraction times 100 for display.
                var percentagemDeJuros = MatFin.TaxaDeJuros(contrato.TaxaEfetivaDeJuros, parcela.DiasTranscorridos);
                parcela.PercentagemDeJuros = (decimal)percentagemDeJuros * 100;
                // Rounded to cents through double, because the rate is a double.
                parcela.ValorDosJuros = (decimal)Math.Round((double)saldoDevedorAnterior * percentagemDeJuros, 2);
                parcela.ValorDosJurosAPagar = parcela.IsPagarJuros ? parcela.ValorDosJuros : 0;

                // Only dates in vencAmortiz carry capital; interest-only dates amortize nothing.
                parcela.ValorDaAmortizacao = vencAmortiz.ContainsKey(parcela.DataDeVencimento.Date) ? calculaAmortizacaoSac(parcela) : 0;

                parcela.ValorDaPrestacao = parcela.ValorDaAmortizacao + parcela.ValorDosJurosAPagar;
                // The balance is the previous balance plus all interest minus the instalment, so
                // any unpaid interest is capitalised.
                parcela.ValorDoSaldoDevedor = saldoDevedorAnterior + parcela.ValorDosJuros - parcela.ValorDaPrestacao;
            }
        }

        /// <summary>
        /// Grace ends at the Carencia-th amortization date, and instalments up to that date
        /// amortize nothing. After it the amount is split evenly over the remaining
        /// NumeroDeParcelas − Carencia amortizations; for example, 12,000 over 12 instalments with
        /// a grace of 2 gives 1,200 each.
        /// </summary>
        private decimal calculaAmortizacaoSac(ParcelaDTO parcela)
        {
            try
            {
                // With Carencia 0, Take returns nothing, so DefaultIfEmpty makes the end of grace
                // DateTime.MinValue and no instalment falls inside it.
                var fimDaCarencia = contrato.Parcelas.Where(p => p.IsPagarAmortizacao).Select(p => p.DataDeVencimento).Take(contrato.Carencia).DefaultIfEmpty(DateTime.MinValue).Max();
                if (parcela.DataDeVencimento <= fimDaCarencia) return 0;
                if (contrato.Carencia == 0 || contrato.PagaJurosNaCarencia)
                    return decimal.Round(contrato.ValorTomado / (contrato.NumeroDeParcelas - contrato.Carencia), 2);
                // When interest is not paid during grace, the interest of every instalment up to
                // the end of grace is added to the amount before it is split. Those instalments
                // come earlier in the loop of calculaParcelasSac, so their ValorDosJuros is
                // already set.
                var somaDosJurosNaCarencia = contrato.Parcelas.Where(p => p.DataDeVencimento <= fimDaCarencia).Sum(p => p.ValorDosJuros);
                return decimal.Round((contrato.ValorTomado + somaDosJurosNaCarencia) / (contrato.NumeroDeParcelas - contrato.Carencia), 2);
            }
            catch (Exception)
            {
                // A zero divisor, which occurs when Carencia equals NumeroDeParcelas, ends up here
                // and gives 0.
                return 0;
            }
        }

        /// <summary>
        /// Works like SAC, except that grace is counted by sequence number and the instalment is
        /// the balance plus this period's interest spread over the instalments left, this one
        /// included. For example, a balance of 900, interest of 9, 10 instalments and sequence 2
        /// give 909 / 9 = 101.
        /// </summary>
        private void calculaParcelasSacRedistJuros(IEnumerable<DateTime> vencimentosDasAmortizacoes)
        {
            var vencAmortiz = vencimentosDasAmortizacoes.ToDictionary(d => d, d => d);
            for (int i = 1; i <= contrato.Parcelas.Count; i++)
            {
                var parcela = contrato.Parcelas[i - 1];
                var parcelaAnterior = i == 1 ? null : contrato.Parcelas[i - 2];
                var saldoDevedorAnterior = parcelaAnterior == null ? contrato.ValorTomado : parcelaAnterior.ValorDoSaldoDevedor;
                var percentagemDeJuros = MatFin.TaxaDeJuros(contrato.TaxaEfetivaDeJuros, parcela.DiasTranscorridos);
                parcela.PercentagemDeJuros = (decimal)percentagemDeJuros * 100;
                parcela.ValorDosJuros = (decimal)Math.Round((double)saldoDevedorAnterior * percentagemDeJuros, 2);

                parcela.ValorDaAmortizacao = vencAmortiz.ContainsKey(parcela.DataDeVencimento.Date) ? calculaAmortizacaoSacRedistJuros(parcela) : 0;
                parcela.ValorDaPrestacao = calculaPrestacaoSacRedistJuros(parcela, saldoDevedorAnterior);
                // In this system criaParcelas sets IsPagarJuros on every instalment, so the
                // interest paid is the instalment minus the amortization.
                parcela.ValorDosJurosAPagar = parcela.IsPagarJuros ? parcela.ValorDaPrestacao - parcela.ValorDaAmortizacao : 0;

                parcela.ValorDoSaldoDevedor = saldoDevedorAnterior + parcela.ValorDosJuros - parcela.ValorDaPrestacao;
            }
        }

        /// <summary>
        /// Grace is the first Carencia instalments by sequence, because this system has no separate
        /// interest dates; after grace the split is the same as in calculaAmortizacaoSac.
        /// </summary>
        private decimal calculaAmortizacaoSacRedistJuros(ParcelaDTO parcela)
        {
            try
            {
                if (parcela.Sequencia <= contrato.Carencia) return 0;
                if (contrato.Carencia == 0 || contrato.PagaJurosNaCarencia)
                    return decimal.Round(contrato.ValorTomado / (contrato.NumeroDeParcelas - contrato.Carencia), 2);
                var somaDosJurosNaCarencia = contrato.Parcelas.Where(p => p.Sequencia <= contrato.Carencia).Sum(p => p.ValorDosJuros);
                return decimal.Round((contrato.ValorTomado + somaDosJurosNaCarencia) / (contrato.NumeroDeParcelas - contrato.Carencia), 2);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private decimal calculaPrestacaoSacRedistJuros(ParcelaDTO parcela, decimal saldoDevedor)
        {
            try
            {
                // During grace the instalment equals the interest when interest is paid in grace;
                // otherwise it is 0 and the interest is capitalised into the balance.
                if (parcela.Sequencia <= contrato.Carencia) return contrato.PagaJurosNaCarencia ? parcela.ValorDosJuros : 0;
                // Sequence starts at 1, so NumeroDeParcelas − Sequencia + 1 is the number of
                // instalments from this one to the last.
                return decimal.Round((saldoDevedor + parcela.ValorDosJuros) / (decimal)(contrato.NumeroDeParcelas - parcela.Sequencia + 1), 2);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes one periodic rate from the annual effective rate and the amortization frequency,
        /// and one constant instalment from MatFin for the amount, term and rate. Each row splits
        /// that instalment into interest on the previous balance and amortization of the rest, so
        /// amortization grows as the balance falls. For example, a balance of 1,000 at 1% with an
        /// instalment of 200 gives interest 10, amortization 190 and a new balance of 810.
        /// </summary>
        private void calculaParcelasPrice()
        {
            // Price uses one rate per amortization period rather than a rate per elapsed days.
            var taxaEfetiva = MatFin.TaxaDeJuros(contrato.TaxaEfetivaDeJuros, contrato.FrequenciaAmortizacoes);
            var prestacao = MatFin.ValorDaPrestacaoSistemaPrice(contrato.ValorTomado, contrato.NumeroDeParcelas, taxaEfetiva);
            for (int i = 1; i <= contrato.Parcelas.Count; i++)
            {
                var parcela = contrato.Parcelas[i - 1];
                var parcelaAnterior = i == 1 ? null : contrato.Parcelas[i - 2];
                var saldoDevedorAnterior = parcelaAnterior == null ? contrato.ValorTomado : parcelaAnterior.ValorDoSaldoDevedor;
                // Every row shows the same periodic rate, and DiasTranscorridos is not used.
                parcela.PercentagemDeJuros = (decimal)taxaEfetiva * 100;
                parcela.ValorDaPrestacao = prestacao;
                parcela.ValorDosJuros = (decimal)Math.Round((double)saldoDevedorAnterior * taxaEfetiva, 2);
                parcela.ValorDosJurosAPagar = parcela.ValorDosJuros;
                parcela.ValorDaAmortizacao = parcela.ValorDaPrestacao - parcela.ValorDosJurosAPagar;
                parcela.ValorDoSaldoDevedor = saldoDevedorAnterior + parcela.ValorDosJuros - parcela.ValorDaPrestacao;
            }
        }

        #endregion

        #region [ Aninhadas ]

        /// <summary>
        /// Read-only grid row over one instalment DTO; the virtual getters let SumarioDasParcelasVM
        /// reuse the same columns for totals. The Valida methods fill the row's own error
        /// collection, which validaFormulario merges into the form.
        /// </summary>
        public class ParcelaVM : VmBase
        {
            private readonly ContratoDeFinanciamentoViewModel viewModel;

            public ParcelaDTO Parcela { get; }

            public virtual int? Sequencia => Parcela.Sequencia;

            public virtual string DataDeVencimento => Parcela.DataDeVencimento != DateTime.MinValue ? Parcela.DataDeVencimento.ToString("dd/MM/yyyy") : string.Empty;

            public virtual int? DiasTranscorridos => Parcela.DiasTranscorridos;

            public virtual decimal? PercentagemDeJuros => Parcela.PercentagemDeJuros;

            public virtual decimal ValorDosJuros => Parcela.ValorDosJuros;

            public virtual decimal ValorDosJurosAPagar => Parcela.ValorDosJurosAPagar;

            public virtual decimal ValorDaAmortizacao => Parcela.ValorDaAmortizacao;

            public virtual decimal ValorDaPrestacao => Parcela.ValorDaPrestacao;

            public virtual decimal? ValorDoSaldoDevedor => Parcela.ValorDoSaldoDevedor;

            /// <summary>
            /// The parameterless constructor leaves Parcela null; SumarioDasParcelasVM relies on
            /// it, and validaFormulario skips rows without a Parcela.
            /// </summary>
            public ParcelaVM() { }

            public ParcelaVM(ParcelaDTO parcela, ContratoDeFinanciamentoViewModel viewModel)
            {
                this.viewModel = viewModel;
                Parcela = parcela;
            }

            public void ValidaDataDeVencimento()
            {
                // Dates at or below the SQL Server minimum count as missing; other dates must fall
                // within 40 years before or after today. Only the first failing condition is
                // reported.
                if (Parcela.DataDeVencimento <= (DateTime)SqlDateTime.MinValue)
                {
                    AddError(nameof(DataDeVencimento), "Data não informada");
                    RaiseErrorsChanged(nameof(DataDeVencimento));
                }
                else if (Parcela.DataDeVencimento < DateTime.Today.AddYears(-40))
                {
                    AddError(nameof(DataDeVencimento), "Data anterior a 40 anos");
                    RaiseErrorsChanged(nameof(DataDeVencimento));
                }
                else if (Parcela.DataDeVencimento > DateTime.Today.AddYears(40))
                {
                    AddError(nameof(DataDeVencimento), "Data além de 40 anos no futuro");
                    RaiseErrorsChanged(nameof(DataDeVencimento));
                }
            }

            /// <summary>
            /// A negative amortization is refused, whichever system produced it.
            /// </summary>
            public void ValidaValorDaAmortizacao()
            {
                if (Parcela.ValorDaAmortizacao < 0)
                {
                    AddError(nameof(ValorDaAmortizacao), "Valor da amortização negativo");
                    RaiseErrorsChanged(nameof(ValorDaAmortizacao));
                }
            }

            public void ValidaValorDaPrestacao()
            {
                if (Parcela.ValorDaPrestacao < 0)
                {
                    AddError(nameof(ValorDaPrestacao), "Valor da prestação negativo");
                    RaiseErrorsChanged(nameof(ValorDaPrestacao));
                }
            }
        }

        /// <summary>
        /// Totals row added after the instalments. Sequence, date, days, rate and balance are
        /// blank, and the money columns are summed from the DTO's instalments on every read, so
        /// they always show the latest calculation.
        /// </summary>
        public class SumarioDasParcelasVM : ParcelaVM
        {
            private readonly ContratoDeFinanciamentoDTO contrato;

            public override int? Sequencia => default(int?);

            public override string DataDeVencimento => null;

            public override int? DiasTranscorridos => default(int?);

            public override decimal? PercentagemDeJuros => default(decimal?);

            public override decimal ValorDosJuros => contrato.Parcelas.Sum(p => p.ValorDosJuros);

            public override decimal ValorDosJurosAPagar => contrato.Parcelas.Sum(p => p.ValorDosJurosAPagar);

            public override decimal ValorDaAmortizacao => contrato.Parcelas.Sum(p => p.ValorDaAmortizacao);

            public override decimal ValorDaPrestacao => contrato.Parcelas.Sum(p => p.ValorDaPrestacao);

            public override decimal? ValorDoSaldoDevedor => default(decimal?);

            public SumarioDasParcelasVM(ContratoDeFinanciamentoDTO contrato)
                => this.contrato = contrato;
        }

        #endregion
    }
}
