/*
 * Backs a screen that settles a batch of payable titles. It wraps a PagamentoDeTitulosDTO, exposes
 * its fields as bindable properties that raise change notifications, and posts the batch to the
 * FinanceiroAPI service when saved. The constructor builds one PagamentoVM row per payment plus a
 * trailing SumarioVM that holds the batch totals. Row edits call back into the owner to recompute
 * those totals and refill the accounting classifications for discounts, fines, interest, other
 * additions and exchange variation. Reference data comes from caches, user preferences and system
 * parameters, and Salva validates, may ask for a justification, saves, stores the chosen accounts
 * as preferences and closes the view.
 */
namespace PelvoVo.ViewModels
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using Constants;
    using Constants.VO;
    using Domain.entity;
    using Domain.selectable;
    using DataTransfer.DTO;
    using Facilities.Caches;
    using Facilities.classes;
    using GRBase.viewModel;
    using PelvoVo.Interfaces;
    using PelvoVo.Properties;
    using Infra.Type;
    using Infra.TypeExtension;
    using Presentation.Infra.Images;
    using WebserviceClients.Rest;
    using WebserviceClients.Services;
    using static DataTransfer.DTO.PagamentoDeTitulosDTO;

    #endregion

    /// <summary>
    /// Every property setter of this class returns early when the value is unchanged, so rewriting
    /// the same value raises no notification and starts no cascade. Setters that touch other
    /// properties write through those properties' public setters, so the same cascades run.
    /// </summary>
    public class PagamentoDeTitulosViewModel : VmBase
    {
        private readonly IPagamentosDeTitulosView view;
        /// <summary>
        /// The batch being edited. Every bindable property reads and writes straight into it, so
        /// the DTO given to the constructor is the object Salva validates and posts.
        /// </summary>
        private readonly PagamentoDeTitulosDTO lote;
        /// <summary>
        /// Filled on the first read of ContasCorrentes and kept for the life of the view model.
        /// Later changes to the cache or to lote.IdEmpresa are not reflected in it.
        /// </summary>
        private List<ContaCorrenteDTO> contasCorrentes;

        public List<ContaCorrenteDTO> ContasCorrentes => contasCorrentes ?? (contasCorrentes = carregaContasCorrentes());

        public List<string> FormasDePagamento => Constants.FormaDePagamento.Formas;

        public List<ModeloDeDocumentoDTO> ModelosDeRecibos => Cache.ModeloDeDocumentoCache.Lista("RECIBO");

        /// <summary>
        /// Recomputed on each read: active loan contracts that allow payments and whose favorecido
        /// is the batch's company.
        /// </summary>
        private List<ContratoDeMutuoDTO> ContratosDeMutuo => CacheLocal.ContratosDeMutuo.Where(c => c.Ativo && c.PermitePagamentos && c.IdFavorecido == lote.IdEmpresa).ToList();

        /// <summary>
        /// Lists the companies that lend to the batch's company, with duplicates removed.
        /// carregaContasCorrentes uses it to admit those companies' accounts, and it is an empty
        /// list when no contract matches.
        /// </summary>
        private List<int> IdsCedentesDeContratosDeMutuo
        {
            get
            {
                return ContratosDeMutuo.Any()
                    ? ContratosDeMutuo.Select(c => c.IdCedente).Distinct().ToList()
                    : new List<int>();
            }
        }

        /// <summary>
        /// When this system parameter is on, carregaContasCorrentes skips the company filter and
        /// offers every active account of a valid type.
        /// </summary>
        public bool IsUtilizaContasCorrentesCorporativas => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS");

        /// <summary>
        /// True only for a credit card payment drawn from an account whose TipoDeConta is
        /// "PASSIVO". When no account is resolved, this is false.
        /// </summary>
        public bool IsParcelamentoVisivel => ContaCorrente != null && (FormaDePagamento == "Cartão de crédito" && ContaCorrente.TipoDeConta == "PASSIVO");

        public bool IsNumeroDoChequeVisivel => FormaDePagamento == "Cheque";

        public bool IsIrpfAtivado => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");

        /// <summary>
        /// The rural property field shows only when IRPF is on and at least one classification
        /// section is visible. valida uses the same condition before it requires IdImovelRural.
        /// </summary>
        public bool IsImovelRuralVisivel
        {
            get
            {
                if (!IsIrpfAtivado)
                {
                    return false;
                }

                if (IsClassificacaoDescontoVisivel)
                {
                    return true;
                }

                if (IsClassificacaoMultaVisivel)
                {
                    return true;
                }

                if (IsClassificacaoJurosVisivel)
                {
                    return true;
                }

                if (IsClassificacaoOutrosAcrescimosVisivel)
                {
                    return true;
                }

                if (IsClassificacaoVariacaoCambialVisivel)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// These five properties read the last row of Pagamentos, which is the SumarioVM totals, so
        /// a section shows when the batch total for that amount is non-zero. For example, two
        /// payments with interest 10 and -10 total 0 and hide the interest section.
        /// </summary>
        public bool IsClassificacaoDescontoVisivel => Pagamentos.Last().ValorDosDescontos != 0;

        public bool IsClassificacaoMultaVisivel => Pagamentos.Last().ValorDaMulta != 0;

        public bool IsClassificacaoJurosVisivel => Pagamentos.Last().ValorDosJuros != 0;

        public bool IsClassificacaoOutrosAcrescimosVisivel => Pagamentos.Last().ValorDeOutrosAcrescimos != 0;

        public bool IsClassificacaoVariacaoCambialVisivel => Pagamentos.Last().ValorDaVariacaoCambial != 0;

        public bool PermitirPagamentoAnteriorAEmissao => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("PERMITIR_PGTOS_ANTERIORES_AS_EMISSOES");

        /// <summary>
        /// Attaching a receipt is offered only while favorecidos are notified. The
        /// NotificarFavorecidos setter clears AnexarRecibo when notification is switched off.
        /// </summary>
        public bool IsAnexarReciboVisivel => lote.NotificarFavorecidos;

        /// <summary>
        /// The template choice is offered only while a receipt is attached. The AnexarRecibo setter
        /// clears IdModeloDoRecibo when attaching is switched off.
        /// </summary>
        public bool IsModeloDoReciboVisivel => lote.AnexarRecibo;

        public bool IsBloquearFornecedoresSemCnpjCpf => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("BLOQUEAR_FORNECEDORES_SEM_CNPJ_CPF");

        public bool IsIndicadorVisivel => lote.IsArquivoDePagamentos;

        /// <summary>
        /// Foreign currency columns show when any payment has an IdMoeda other than 1. PagamentoVM
        /// tests the same value to lock editing of principal and interest.
        /// </summary>
        public bool IsValoresEmMoedaEstrangeiraVisiveis => lote.Pagamentos.Any(p => p.IdMoeda != 1);

        /// <summary>
        /// Reading this loads ContasCorrentes if it has not been loaded yet.
        /// </summary>
        public List<int> IdsContasCorrentes => ContasCorrentes.Select(c => c.Id).ToList();

        public bool IsSolicitarAprovacaoDePagamentosComAcrescimo => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("APROVACAO_PGTOS_COM_ACRESCIMO");

        public bool IsValorBaixaProvisaoJurosVisivel => lote.Pagamentos.Any(p => p.ValorBaixaProvisaoJuros != 0);

        /// <summary>
        /// Consolidation is offered only when the batch holds two or more payments.
        /// </summary>
        public bool IsPagamentoConsolidadoVisivel => lote.Pagamentos.Count > 1;

        /// <summary>
        /// Cached lookup of the permitted account whose Id equals IdContaSacada. It is null when no
        /// permitted account matches, and the IdContaSacada setter clears the cache so the next
        /// read resolves the new id.
        /// </summary>
        public ContaCorrenteDTO ContaCorrente => contaCorrente ?? (contaCorrente = ContasCorrentes.FirstOrDefault(c => c.Id == IdContaSacada));

        private ContaCorrenteDTO contaCorrente;

        /// <summary>
        /// Built once from lote.Favorecidos. Each VMFavorecido writes Email straight into its
        /// Favorecido, so edits reach the batch without any copy-back step.
        /// </summary>
        public ExtendedBindingList<VMFavorecido> Favorecidos
        {
            get
            {
                if (favorecidos != null)
                {
                    return favorecidos;
                }

                favorecidos = new ExtendedBindingList<VMFavorecido>();

                foreach (var b in lote.Favorecidos)
                {
                    favorecidos.Add(new VMFavorecido(b));
                }

                return favorecidos;
            }
        }

        private ExtendedBindingList<VMFavorecido> favorecidos;

        /// <summary>
        /// Takes the symbol of the first paid title, so it throws when TitulosPagos is empty.
        /// </summary>
        public string SimboloDaMoedaEstrangeira => lote.TitulosPagos.First().SimboloDaMoeda;

        /// <summary>
        /// Shown as dd/MM/yyyy, or as an empty string while the date is still DateTime.MinValue.
        /// </summary>
        public string DataDePagamento
        {
            get => lote.DataDePagamento != DateTime.MinValue ? lote.DataDePagamento.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if(string.Equals(DataDePagamento, value))
                {
                    return;
                }

                lote.DataDePagamento = value.FormatAndParse();

                // After parsing, every payment gets the agricultural year found for the new date,
                // or 0 when none covers it. valida reports a missing year by checking the first
                // payment's IdAnoAgricola.
                var anoAgricola = Cache.AnoAgricolaCache.Consulta(lote.DataDePagamento);

                foreach(var c in lote.Pagamentos)
                {
                    c.IdAnoAgricola = anoAgricola?.Id ?? 0;
                }

                notify(nameof(DataDePagamento));
            }
        }

        public int IdContaSacada
        {
            get => lote.IdContaSacada;
            set
            {
                if(IdContaSacada == value)
                {
                    return;
                }

                // The cached account must be cleared before the id changes. Otherwise
                // ContaCorrente below would still return the previously chosen account.
                contaCorrente = null;
                lote.IdContaSacada = value;
                // The paying company follows the account. It is 0 when no permitted account has
                // this id.
                lote.IdEmpresaPagadora = ContaCorrente?.IdEmpresa ?? 0;
                // An existing installment plan is kept only on an account with IsPassivo set.
                // Choosing any other account drops the plan.
                lote.Parcelamento = ContaCorrente?.IsPassivo ?? false ? lote.Parcelamento : null;
                // Assigning through the FormaDePagamento setter runs its cascade. On a liability
                // account the method becomes credit card; otherwise the current method is
                // reassigned, and the setter's equality check makes that a no-op.
                FormaDePagamento = ContaCorrente?.IsPassivo ?? false ? "Cartão de crédito" : lote.FormaDePagamento;

                // Visibility depends on both the account and the payment method, so it is raised
                // here as well as inside the FormaDePagamento setter.
                notify(nameof(IsParcelamentoVisivel));
                notify(nameof(ContaCorrente));
                notify(nameof(IsParcelamentoVisivel));
                notify(nameof(IdContaSacada));
            }
        }

        public string FormaDePagamento
        {
            get => lote.FormaDePagamento;
            set
            {
                if(string.Equals(FormaDePagamento, value))
                {
                    return;
                }

                lote.FormaDePagamento = value;

                // The plan is dropped unless the new method is credit card on an account with
                // IsPassivo set. This keeps a plan only in that one combination.
                if (lote.FormaDePagamento != "Cartão de crédito" || ContaCorrente == null || !ContaCorrente.IsPassivo)
                {
                    lote.Parcelamento = null;
                }

                notify(nameof(IsParcelamentoVisivel));
                notify(nameof(IsNumeroDoChequeVisivel));

                // Leaving cheque clears the cheque number through its own setter, which also
                // raises NumeroDoCheque.
                if (FormaDePagamento != "Cheque")
                {
                    NumeroDoCheque = string.Empty;
                }

                notify(nameof(IsParcelamentoVisivel));
                notify(nameof(IsNumeroDoChequeVisivel));
                notify(nameof(FormaDePagamento));
            }
        }

        public string NumeroDoCheque
        {
            get => lote.NumeroDoCheque;
            set
            {
                if(string.Equals(NumeroDoCheque, value))
                {
                    return;
                }

                lote.NumeroDoCheque = value;
                notify(nameof(NumeroDoCheque));
            }
        }

        public string NumeroDoComprovante
        {
            get => lote.NumeroDoComprovante;
            set
            {
                if(string.Equals(NumeroDoComprovante, value))
                {
                    return;
                }

                lote.NumeroDoComprovante = value;
                notify(nameof(NumeroDoComprovante));
            }
        }

        public int? IdImovelRural
        {
            get => lote.IdImovelRural;
            set
            {
                if(IdImovelRural == value)
                {
                    return;
                }

                lote.IdImovelRural = value;
                notify(nameof(IdImovelRural));
            }
        }

        public string NomeDoImovelRural => lote.NomeDoImovelRural;

        public bool IsConsolidado
        {
            get => lote.IsConsolidado;
            set
            {
                if(IsConsolidado == value)
                {
                    return;
                }

                lote.IsConsolidado = value;
                notify(nameof(IsConsolidado));
            }
        }

        public bool NotificarFavorecidos
        {
            get => lote.NotificarFavorecidos;
            set
            {
                if(NotificarFavorecidos == value)
                {
                    return;
                }

                lote.NotificarFavorecidos = value;

                // Switching notification off also switches off AnexarRecibo, whose setter in turn
                // clears IdModeloDoRecibo. As a result, valida never finds a leftover receipt
                // template.
                if (!value)
                {
                    AnexarRecibo = false;
                }

                notify(nameof(IsAnexarReciboVisivel));
                notify(nameof(NotificarFavorecidos));
            }
        }

        public bool AnexarRecibo
        {
            get => lote.AnexarRecibo;
            set
            {
                if(AnexarRecibo == value)
                {
                    return;
                }

                lote.AnexarRecibo = value;

                // Switching off clears the chosen template through its setter, so "Modelo do
                // recibo não informado!" can only arise while attaching is on.
                if (!value)
                {
                    IdModeloDoRecibo = null;
                }

                notify(nameof(IsModeloDoReciboVisivel));
                notify(nameof(AnexarRecibo));
            }
        }

        public int? IdModeloDoRecibo
        {
            get => lote.IdModeloDoRecibo;
            set
            {
                if(IdModeloDoRecibo == value)
                {
                    return;
                }

                lote.IdModeloDoRecibo = value;
                notify(nameof(IdModeloDoRecibo));
            }
        }

        /// <summary>
        /// Label for the exchange variation account. Only sugereClassificacaoDeAcrescimosEDescontos
        /// sets it, choosing the text from the sign of the total variation.
        /// </summary>
        private string rotuloVariacaoCambial;

        public string RotuloVariacaoCambial
        {
            get => rotuloVariacaoCambial;
            private set
            {
                if(string.Equals(rotuloVariacaoCambial, value))
                {
                    return;
                }

                rotuloVariacaoCambial = value;
                notify(nameof(RotuloVariacaoCambial));
            }
        }

        /// <summary>
        /// All five Codigo and IdUnidade groups follow one pattern per ClassificacaoContabil.
        /// Setting the short account code looks the account up and refreshes its name and required
        /// dimensions. The unit id is then stored as a cost center or a business unit, depending on
        /// what the account requires.
        /// </summary>
        public int CodigoContaDesconto
        {
            get => lote.ClassificacaoDesconto.CodigoReduzidoDaConta;
            set
            {
                if(CodigoContaDesconto == value)
                {
                    return;
                }

                // atualizaContaContabil must run after the code is stored, because it reads
                // CodigoReduzidoDaConta to find the account.
                lote.ClassificacaoDesconto.CodigoReduzidoDaConta = value;
                atualizaContaContabil(lote.ClassificacaoDesconto);
                notify(nameof(NomeContaDesconto));
                notify(nameof(CodigoContaDesconto));
            }
        }

        public string NomeContaDesconto => lote.ClassificacaoDesconto.NomeDaConta;

        /// <summary>
        /// Returns the cost center id when the account requires one, otherwise the business unit
        /// id, so one field on the screen serves both.
        /// </summary>
        public int? IdUnidadeDesconto
        {
            get => lote.ClassificacaoDesconto.ExigeCentroDeCustos ? lote.ClassificacaoDesconto.IdCentroDeCusto : lote.ClassificacaoDesconto.IdUnidadeDeNegocio;
            set
            {
                if(IdUnidadeDesconto == value)
                {
                    return;
                }

                if (lote.ClassificacaoDesconto.ExigeCentroDeCustos)
                {
                    lote.ClassificacaoDesconto.IdCentroDeCusto = value;
                }
                else
                {
                    lote.ClassificacaoDesconto.IdUnidadeDeNegocio = value;
                }

                // Both names are refreshed because only one of the two ids was written. Each
                // helper also turns an id of 0 into null.
                atualizaUnidadeDeNegocio(lote.ClassificacaoDesconto);
                atualizaCentroDeCusto(lote.ClassificacaoDesconto);
                notify(nameof(NomeUnidadeDesconto));
                notify(nameof(IdUnidadeDesconto));
            }
        }

        public string NomeUnidadeDesconto => lote.ClassificacaoDesconto.ExigeCentroDeCustos ? lote.ClassificacaoDesconto.NomeDoCentroDeCusto : lote.ClassificacaoDesconto.NomeDaUnidadeDeNegocio;

        public bool ContaDescontoExigeCentroDeCustos => lote.ClassificacaoDesconto.ExigeCentroDeCustos;

        public bool ContaDescontoExigeUnidadeDeNegocio => lote.ClassificacaoDesconto.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Same flow as the discount code, applied to the fine classification.
        /// </summary>
        public int CodigoContaMulta
        {
            get => lote.ClassificacaoMulta.CodigoReduzidoDaConta;
            set
            {
                if(CodigoContaMulta == value)
                {
                    return;
                }

                lote.ClassificacaoMulta.CodigoReduzidoDaConta = value;
                atualizaContaContabil(lote.ClassificacaoMulta);
                notify(nameof(NomeContaMulta));
                notify(nameof(CodigoContaMulta));
            }
        }

        public string NomeContaMulta => lote.ClassificacaoMulta.NomeDaConta;

        public int? IdUnidadeMulta
        {
            get => lote.ClassificacaoMulta.ExigeCentroDeCustos ? lote.ClassificacaoMulta.IdCentroDeCusto : lote.ClassificacaoMulta.IdUnidadeDeNegocio;
            set
            {
                if(IdUnidadeMulta == value)
                {
                    return;
                }

                if (lote.ClassificacaoMulta.ExigeCentroDeCustos)
                {
                    lote.ClassificacaoMulta.IdCentroDeCusto = value;
                }
                else
                {
                    lote.ClassificacaoMulta.IdUnidadeDeNegocio = value;
                }

                atualizaUnidadeDeNegocio(lote.ClassificacaoMulta);
                atualizaCentroDeCusto(lote.ClassificacaoMulta);
                notify(nameof(NomeUnidadeMulta));
                notify(nameof(IdUnidadeMulta));
            }
        }

        public string NomeUnidadeMulta => lote.ClassificacaoMulta.ExigeCentroDeCustos ? lote.ClassificacaoMulta.NomeDoCentroDeCusto : lote.ClassificacaoMulta.NomeDaUnidadeDeNegocio;

        public bool ContaMultaExigeCentroDeCustos => lote.ClassificacaoMulta.ExigeCentroDeCustos;

        public bool ContaMultaExigeUnidadeDeNegocio => lote.ClassificacaoMulta.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Same flow as the discount code, applied to the interest classification.
        /// </summary>
        public int CodigoContaJuros
        {
            get => lote.ClassificacaoJuros.CodigoReduzidoDaConta;
            set
            {
                if(CodigoContaJuros == value)
                {
                    return;
                }

                lote.ClassificacaoJuros.CodigoReduzidoDaConta = value;
                atualizaContaContabil(lote.ClassificacaoJuros);
                notify(nameof(NomeContaJuros));
                notify(nameof(CodigoContaJuros));
            }
        }

        public string NomeContaJuros => lote.ClassificacaoJuros.NomeDaConta;

        public int? IdUnidadeJuros
        {
            get => lote.ClassificacaoJuros.ExigeCentroDeCustos ? lote.ClassificacaoJuros.IdCentroDeCusto : lote.ClassificacaoJuros.IdUnidadeDeNegocio;
            set
            {
                if(IdUnidadeJuros == value)
                {
                    return;
                }

                if (lote.ClassificacaoJuros.ExigeCentroDeCustos)
                {
                    lote.ClassificacaoJuros.IdCentroDeCusto = value;
                }
                else
                {
                    lote.ClassificacaoJuros.IdUnidadeDeNegocio = value;
                }

                atualizaUnidadeDeNegocio(lote.ClassificacaoJuros);
                atualizaCentroDeCusto(lote.ClassificacaoJuros);
                notify(nameof(NomeUnidadeJuros));
                notify(nameof(IdUnidadeJuros));
            }
        }

        public string NomeUnidadeJuros => lote.ClassificacaoJuros.ExigeCentroDeCustos ? lote.ClassificacaoJuros.NomeDoCentroDeCusto : lote.ClassificacaoJuros.NomeDaUnidadeDeNegocio; 

        public bool ContaJurosExigeCentroDeCustos => lote.ClassificacaoJuros.ExigeCentroDeCustos;

        public bool ContaJurosExigeUnidadeDeNegocio => lote.ClassificacaoJuros.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Same flow as the discount code, applied to the other additions classification.
        /// </summary>
        public int CodigoContaOutrosAcrescimos
        {
            get => lote.ClassificacaoOutrosAcrescimos.CodigoReduzidoDaConta;
            set
            {
                if(CodigoContaOutrosAcrescimos == value)
                {
                    return;
                }

                lote.ClassificacaoOutrosAcrescimos.CodigoReduzidoDaConta = value;
                atualizaContaContabil(lote.ClassificacaoOutrosAcrescimos);
                notify(nameof(NomeContaOutrosAcrescimos));
                notify(nameof(CodigoContaOutrosAcrescimos));
            }
        }

        public string NomeContaOutrosAcrescimos => lote.ClassificacaoOutrosAcrescimos.NomeDaConta;

        public int? IdUnidadeOutrosAcrescimos
        {
            get => lote.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos ? lote.ClassificacaoOutrosAcrescimos.IdCentroDeCusto : lote.ClassificacaoOutrosAcrescimos.IdUnidadeDeNegocio;
            set
            {
                if(IdUnidadeOutrosAcrescimos == value)
                {
                    return;
                }

                if (lote.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos)
                {
                    lote.ClassificacaoOutrosAcrescimos.IdCentroDeCusto = value;
                }
                else
                {
                    lote.ClassificacaoOutrosAcrescimos.IdUnidadeDeNegocio = value;
                }

                atualizaUnidadeDeNegocio(lote.ClassificacaoOutrosAcrescimos);
                atualizaCentroDeCusto(lote.ClassificacaoOutrosAcrescimos);
                notify(nameof(NomeUnidadeOutrosAcrescimos));
                notify(nameof(IdUnidadeOutrosAcrescimos));
            }
        }

        public string NomeUnidadeOutrosAcrescimos => lote.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos ? lote.ClassificacaoOutrosAcrescimos.NomeDoCentroDeCusto : lote.ClassificacaoOutrosAcrescimos.NomeDaUnidadeDeNegocio;

        public bool ContaOutrosAcrescimosExigeCentroDeCustos => lote.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos;

        public bool ContaOutrosAcrescimosExigeUnidadeDeNegocio => lote.ClassificacaoOutrosAcrescimos.ExigeUnidadeDeNegocio;

        /// <summary>
        /// This follows the same flow as the other codes. In addition, Salva saves this code under
        /// a debit or a credit preference, depending on the sign of the total variation.
        /// </summary>
        public int CodigoContaVariacaoCambial
        {
            get => lote.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta;
            set
            {
                if(CodigoContaVariacaoCambial == value)
                {
                    return;
                }

                lote.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta = value;
                atualizaContaContabil(lote.ClassificacaoVariacaoCambial);
                notify(nameof(NomeContaVariacaoCambial));
                notify(nameof(CodigoContaVariacaoCambial));
            }
        }

        public string NomeContaVariacaoCambial => lote.ClassificacaoVariacaoCambial.NomeDaConta;

        public int? IdUnidadeVariacaoCambial
        {
            get => lote.ClassificacaoVariacaoCambial.ExigeCentroDeCustos ? lote.ClassificacaoVariacaoCambial.IdCentroDeCusto : lote.ClassificacaoVariacaoCambial.IdUnidadeDeNegocio;
            set
            {
                if(IdUnidadeVariacaoCambial == value)
                {
                    return;
                }

                if (lote.ClassificacaoVariacaoCambial.ExigeCentroDeCustos)
                {
                    lote.ClassificacaoVariacaoCambial.IdCentroDeCusto = value;
                }
                else
                {
                    lote.ClassificacaoVariacaoCambial.IdUnidadeDeNegocio = value;
                }

                atualizaUnidadeDeNegocio(lote.ClassificacaoVariacaoCambial);
                atualizaCentroDeCusto(lote.ClassificacaoVariacaoCambial);
                notify(nameof(NomeUnidadeVariacaoCambial));
                notify(nameof(IdUnidadeVariacaoCambial));
            }
        }

        public string NomeUnidadeVariacaoCambial => lote.ClassificacaoVariacaoCambial.ExigeCentroDeCustos ? lote.ClassificacaoVariacaoCambial.NomeDoCentroDeCusto : lote.ClassificacaoVariacaoCambial.NomeDaUnidadeDeNegocio;
        
        public bool ContaVariacaoCambialExigeCentroDeCustos => lote.ClassificacaoVariacaoCambial.ExigeCentroDeCustos;

        public bool ContaVariacaoCambialExigeUnidadeDeNegocio => lote.ClassificacaoVariacaoCambial.ExigeUnidadeDeNegocio;

        /// <summary>
        /// Holds one PagamentoVM per lote payment, in the same order, followed by a single
        /// SumarioVM. Code that calls Last() expects that totals row, and ExcluiPagamento relies on
        /// the indices matching lote.Pagamentos.
        /// </summary>
        public ExtendedBindingList<PagamentoVM> Pagamentos { get; } = new ExtendedBindingList<PagamentoVM>();

        #region Construtores

        public PagamentoDeTitulosViewModel(IPagamentosDeTitulosView view, PagamentoDeTitulosDTO lote)
        {
            this.view = view;
            this.lote = lote;

            // The order matters. carregaPagamentos appends the totals row, calculaTotais fills it,
            // and sugereClassificacaoDeAcrescimosEDescontos reads it to decide section visibility
            // and the variation label.
            carregaPagamentos();
            calculaTotais();
            sugereClassificacaoDeAcrescimosEDescontos();
        }

        #endregion

        #region Metodos para Bind

        public void ExecutaParcelamento()
        {
            try
            {
                // The amount to split is the batch total on the summary row. For example,
                // principal 1000 less discount 50 plus interest 10 gives 960.
                var t = Pagamentos.Last();

                if (t.ValorParaPagamento == 0)
                {
                    view.showInfo("Valor para parcelamento não informado!");
                    return;
                }

                view.showWaitCursor();

                // The first due date is whatever ContaCorrente.ProximoVencimentoComCarencia
                // returns for the payment date. With no account resolved, this line throws and the
                // catch shows the message.
                var vencimentoInicial = ContaCorrente.ProximoVencimentoComCarencia(lote.DataDePagamento);
                // An existing plan is cloned so that cancelling the dialog leaves
                // lote.Parcelamento untouched. A new plan starts empty and carries the full
                // amount.
                var parcelamento = lote.Parcelamento == null ? criaParcelamento(vencimentoInicial, t.ValorParaPagamento) : lote.Parcelamento.Clona();

                if (!view.EditaParcelamento(parcelamento))
                {
                    return;
                }

                // Only a confirmed edit replaces the batch's plan.
                lote.Parcelamento = parcelamento;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }

            #region Métodos auxiliares

            // Starts the plan with zero installments and an empty list, for the dialog to fill.
            ParcelamentoDTO criaParcelamento(DateTime vencimentoInicial, decimal valorTotal)
            {
                return new ParcelamentoDTO
                {
                    Parcelas = new List<ParcelamentoDTO.ParcelaDTO>(),
                    NumeroDeParcelas = 0,
                    VencimentoInicial = vencimentoInicial,
                    ValorTotal = valorTotal
                };
            }

            #endregion
        }

        public void Salva()
        {
            try
            {
                // valida throws a single exception carrying every error message. The catch below
                // therefore shows them all at once, and nothing is posted.
                valida(Cache.ContaContabilCache.Contas, PermitirPagamentoAnteriorAEmissao);
                // Approval defaults to approved. It becomes pending only when the parameter is on,
                // some payment has added charges above 0, and the user gives a justification;
                // cancelling the justification aborts the save through the exception below.
                lote.Aprovacao = SituacaoDeAprovacaoVO.Aprovada.Codigo;

                if (IsSolicitarAprovacaoDePagamentosComAcrescimo)
                {
                    // Checked per payment. A fine of 5 with other additions of -5 sums to 0 and
                    // does not count, while a fine of 5 alone does.
                    if (lote.Pagamentos.Any(c => c.ValorDaMulta + c.ValorDosJuros + c.ValorDeOutrosAcrescimos > 0))
                    {
                        if (!solicitaAprovacaoDeTituloComAcrescimo())
                        {
                            throw new Exception("Lançamento não concluído!");
                        }

                        lote.Aprovacao = SituacaoDeAprovacaoVO.Pendente.Codigo;
                    }
                }

                view.showWaitCursor();
                // The server returns the updated payables. They are stored on the batch and
                // denormalized before anything else uses them.
                lote.ContasAPagarAtualizadas = RestClient.Post<ContasAPagarDTO>("FinanceiroAPI/ContasAPagar/SalvaPagamento", lote);
                lote.ContasAPagarAtualizadas.Denormaliza();

                // Cached supplier records take the new notification email, so later screens see it
                // without reloading. Suppliers missing from the cache are skipped.
                if (lote.FavorecidosComEmailAlterado != null && lote.FavorecidosComEmailAlterado.Any())
                {
                    foreach (var c in lote.FavorecidosComEmailAlterado)
                    {
                        var fornecedor = Cache.ClienteFornecedorCache.Consulta(c.IdFornecedor);

                        if (fornecedor != null)
                        {
                            fornecedor.EmailNotificacaoPagamentos = c.Email;
                        }
                    }
                }

                // The totals row decides which variation preference is written below.
                var t = Pagamentos.Last();

                // Every account code that is set becomes the user's preference.
                // sugereClassificacaoDeAcrescimosEDescontos reads these preferences as defaults on
                // the next batch.
                if (CodigoContaDesconto != 0)
                {
                    Login.SetPreferencia("CODIGO_CONTA_DESCONTO", lote.ClassificacaoDesconto.CodigoReduzidoDaConta);
                }

                if (CodigoContaMulta != 0)
                {
                    Login.SetPreferencia("CODIGO_CONTA_MULTA", lote.ClassificacaoMulta.CodigoReduzidoDaConta);
                }

                if (CodigoContaJuros != 0)
                {
                    Login.SetPreferencia("CODIGO_CONTA_JUROS", lote.ClassificacaoJuros.CodigoReduzidoDaConta);
                }

                if (CodigoContaOutrosAcrescimos != 0)
                {
                    Login.SetPreferencia("CODIGO_CONTA_OUTROS_ACRESCIMOS", lote.ClassificacaoOutrosAcrescimos.CodigoReduzidoDaConta);
                }

                // A positive total variation saves the code as the debit preference, a negative
                // total saves it as the credit preference, and zero saves neither. For example, a
                // total of -12.50 updates only the credit key.
                if (CodigoContaVariacaoCambial != 0 && t.ValorDaVariacaoCambial > 0)
                {
                    Login.SetPreferencia("CODIGO_CONTA_DEBITO_VARIACAO_CAMBIAL", lote.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta);
                }

                if (CodigoContaVariacaoCambial != 0 && t.ValorDaVariacaoCambial < 0)
                {
                    Login.SetPreferencia("CODIGO_CONTA_CREDITO_VARIACAO_CAMBIAL", lote.ClassificacaoVariacaoCambial.CodigoReduzidoDaConta);
                }

                // The view is closed with true only after every step above has succeeded. Any
                // exception skips this call and is shown instead.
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

            #region Funções locais

            // Asks for a required justification of at least 15 characters and copies the text to
            // lote.Justificativa on success. It returns false on cancel or on error, and Salva
            // then stops with an exception.
            bool solicitaAprovacaoDeTituloComAcrescimo()
            {
                try
                {
                    var j = new JustificativaDTO { IsAceitarReturn = true, ComprimentoMinimo = 15, IsTextoObrigatorio = true, Titulo = "Pagamento de títulos com acréscimo" };

                    if (!view.EditaJustificativa(j))
                    {
                        return false;
                    }

                    lote.Justificativa = j.Texto;
                    return true;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                    return false;
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }

            #endregion
        }

        /// <summary>
        /// Lists the properties of the company that owns the chosen account. With no account
        /// resolved, ContaCorrente is null, reading IdEmpresa throws, and the catch shows the
        /// message.
        /// </summary>
        public void SelecionaImovelRural()
        {
            try
            {
                view.showWaitCursor();

                var idEmpresa = ContaCorrente.IdEmpresa;
                var imoveis = Imobilizado.ListaImoveisHabilitadosParaLancamentos(Login.SessionId, idEmpresa);
                var l = new ExtendedSelectableListFactory().Create(imoveis.Itens);
                var imovel = view.SelecionaItem("Selecione o imóvel", l);

                // A null selection means the user cancelled, so the current property is kept.
                if (imovel == null)
                {
                    return;
                }

                // Writing to lote directly skips the IdImovelRural setter, so both properties are
                // notified explicitly.
                lote.IdImovelRural = imovel.Id;
                lote.NomeDoImovelRural = imovel.Caption;

                notify(nameof(IdImovelRural));
                notify(nameof(NomeDoImovelRural));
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
        /// Clears the property id and name together. Notifications are raised by hand because lote
        /// is written directly.
        /// </summary>
        public void DesvinculaImovelRural()
        {
            try
            {
                lote.IdImovelRural = null;
                lote.NomeDoImovelRural = null;

                notify(nameof(IdImovelRural));
                notify(nameof(NomeDoImovelRural));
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
        /// indice addresses lote.Pagamentos and Pagamentos at the same time, which holds only while
        /// both lists keep the same order. The matching title is removed too, so valida's lookups
        /// and its emission date check see only the payments that remain.
        /// </summary>
        public void ExcluiPagamento(int indice)
        {
            try
            {
                // An index outside lote.Pagamentos throws here before anything is removed, and
                // that exception is swallowed without a message. For example, with three payments
                // the totals row sits at index 3, and lote.Pagamentos[3] throws.
                var p = lote.Pagamentos[indice];
                var titulo = lote.TitulosPagos.FirstOrDefault(t => t.Id == p.IdContaAPagar);

                if (titulo != null)
                {
                    lote.TitulosPagos.Remove(titulo);
                }

                lote.Pagamentos.RemoveAt(indice);
                Pagamentos.RemoveAt(indice);
                // Totals and suggested classifications are recomputed so that the summary row and
                // section visibility reflect the remaining payments.
                calculaTotais();
                sugereClassificacaoDeAcrescimosEDescontos();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Rebuilds the rows with list change events off, then turns them back on and resets
        /// bindings. The grid therefore redraws once instead of once per row.
        /// </summary>
        private void carregaPagamentos()
        {
            try
            {
                Pagamentos.RaiseListChangedEvents = false;
                Pagamentos.ClearAll();

                foreach (var c in lote.Pagamentos)
                {
                    // Each payment is paired with the title whose Id equals its IdContaAPagar.
                    var titulo = lote.TitulosPagos.FirstOrDefault(t => t.Id == c.IdContaAPagar);

                    if (titulo == null)
                    {
                        return;
                    }

                    var pagamento = new PagamentoVM(this, c, titulo);

                    Pagamentos.AddItem(pagamento);
                }

                // The totals row is appended after all payment rows.
                Pagamentos.AddItem(new SumarioVM());
                Pagamentos.RaiseListChangedEvents = true;
                Pagamentos.ResetBindings();
            }
            catch(Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// An account qualifies when it is active, its type is valid for payments, and one of these
        /// holds: corporate accounts are enabled, it belongs to the batch's company, or its company
        /// lends to the batch's company under one of ContratosDeMutuo. The result is sorted by
        /// description.
        /// </summary>
        private List<ContaCorrenteDTO> carregaContasCorrentes()
        {
            return CacheLocal.ContasCorrentesPermitidas
                .Where(c => c.IsAtiva && Constants.TiposDeContasCorrentes.TiposValidosParaPagamentos.Contains(c.TipoDeConta) &&
                            (IsUtilizaContasCorrentesCorporativas || c.IdEmpresa == lote.IdEmpresa || IdsCedentesDeContratosDeMutuo.Contains(c.IdEmpresa)))
                .OrderBy(c => c.Descricao)
                .ToList();
        }

        /// <summary>
        /// Never returns null. An unknown code yields a new DTO named "&lt;Conta inexistente&gt;",
        /// so the screen shows that text instead of failing.
        /// </summary>
        private ContaContabilDTO recuperaContaContabilPeloCodigo(int codigoReduzido)
        {
            var contaContabil = Cache.ContaContabilCache.ConsultaContaPorCodigo(codigoReduzido);

            if (contaContabil == null)
            {
                contaContabil = new ContaContabilDTO();
                contaContabil.Nome = "<Conta inexistente>";
            }

            return contaContabil;
        }

        /// <summary>
        /// An unknown id yields a new DTO named "&lt;Unidade inexistente&gt;" rather than null.
        /// </summary>
        private UnidadeDeNegocioDTO recuperaUnidadeDeNegocio(int id)
        {
            var unidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(id);

            if (unidadeDeNegocio == null)
            {
                unidadeDeNegocio = new UnidadeDeNegocioDTO();
                unidadeDeNegocio.Nome = "<Unidade inexistente>";
            }

            return unidadeDeNegocio;
        }

        /// <summary>
        /// Searches only active cost centers, so an inactive one is also shown as "&lt;Centro
        /// inexistente&gt;".
        /// </summary>
        private CentroDeCustoDTO recuperaCentroDeCusto(int id)
        {
            var centroDeCusto = CacheLocal.CentrosDeCustosAtivos
                .Where(c => c.Id == id)
                .FirstOrDefault();

            if (centroDeCusto == null)
            {
                centroDeCusto = new CentroDeCustoDTO();
                centroDeCusto.Nome = "<Centro inexistente>";
            }

            return centroDeCusto;
        }

        /// <summary>
        /// Writes each batch sum into the totals row through its setters, which notify only when a
        /// value changes; TaxaDeCambio is never totalled. For example, principals 600 and 400 with
        /// discounts 0 and 50 give ValorPrincipal 1000 and ValorDosDescontos 50, so the row's
        /// ValorParaPagamento shows 950.
        /// </summary>
        private void calculaTotais()
        {
            var t = Pagamentos.Last();

            t.ValorPrincipalEmMoedaEstrangeira = lote.Pagamentos.Sum(c => c.ValorPrincipalEmMoedaEstrangeira);
            t.ValorDosJurosEmMoedaEstrangeira = lote.Pagamentos.Sum(c => c.ValorDosJurosEmMoedaEstrangeira);
            t.ValorPrincipal = lote.Pagamentos.Sum(c => c.ValorPrincipal);
            t.ValorDosDescontos = lote.Pagamentos.Sum(c => c.ValorDosDescontos);
            t.ValorDaMulta = lote.Pagamentos.Sum(c => c.ValorDaMulta);
            t.ValorDosJuros = lote.Pagamentos.Sum(c => c.ValorDosJuros);
            t.ValorDeOutrosAcrescimos = lote.Pagamentos.Sum(c => c.ValorDeOutrosAcrescimos);
            t.ValorDaVariacaoCambial = lote.Pagamentos.Sum(c => c.ValorDaVariacaoCambial);
        }

        /// <summary>
        /// For each kind of amount present in any payment, keeps an account code already above 0 or
        /// loads the user's saved preference. The code is assigned through its property setter, so
        /// the account name and required dimensions are refreshed as well.
        /// </summary>
        private void sugereClassificacaoDeAcrescimosEDescontos()
        {
            // Set when any kind of amount is present. Only in that case does the method try to
            // default the rural property.
            var preenche = false;

            if (lote.Pagamentos.Any(p => p.ValorDosJuros != 0))
            {
                CodigoContaJuros = CodigoContaJuros > 0 ? CodigoContaJuros : Login.GetPreferenciaAsInt("CODIGO_CONTA_JUROS");
                preenche = true;
            }

            if (lote.Pagamentos.Any(p => p.ValorDaMulta != 0))
            {
                CodigoContaMulta = CodigoContaMulta > 0 ? CodigoContaMulta : Login.GetPreferenciaAsInt("CODIGO_CONTA_MULTA");
                preenche = true;
            }

            if (lote.Pagamentos.Any(p => p.ValorDeOutrosAcrescimos != 0))
            {
                CodigoContaOutrosAcrescimos = CodigoContaOutrosAcrescimos > 0 ? CodigoContaOutrosAcrescimos : Login.GetPreferenciaAsInt("CODIGO_CONTA_OUTROS_ACRESCIMOS");
                preenche = true;
            }

            if (lote.Pagamentos.Any(p => p.ValorDaVariacaoCambial != 0))
            {
                preenche = true;
                var t = Pagamentos.Last();
                // The label and the default account follow the sign of the total. For example,
                // payments with variations 8 and -20 total -12, which gives the credit label and
                // the credit preference; a total of exactly 0 also takes the credit branch.
                RotuloVariacaoCambial = t.ValorDaVariacaoCambial > 0 ? "Débito variação cambial: *" : "Crédito variação cambial: *";

                // A code that is already set is kept as it is; the preference is read only when
                // none is set.
                if (CodigoContaVariacaoCambial == 0)
                { 
                    CodigoContaVariacaoCambial = t.ValorDaVariacaoCambial > 0 ? Login.GetPreferenciaAsInt("CODIGO_CONTA_DEBITO_VARIACAO_CAMBIAL") : Login.GetPreferenciaAsInt("CODIGO_CONTA_CREDITO_VARIACAO_CAMBIAL");
                }
            }

            if (lote.Pagamentos.Any(p => p.ValorDosDescontos != 0))
            {
                CodigoContaDesconto = CodigoContaDesconto > 0 ? CodigoContaDesconto : Login.GetPreferenciaAsInt("CODIGO_CONTA_DESCONTO");
                preenche = true;
            }

            if (preenche)
            {
                atribuiImovelDefault();
            }

            // Visibility is notified even when nothing was filled, because a deletion or an edit
            // may have brought a total back to zero.
            notify(nameof(IsClassificacaoJurosVisivel));
            notify(nameof(IsClassificacaoMultaVisivel));
            notify(nameof(IsClassificacaoOutrosAcrescimosVisivel));
            notify(nameof(IsClassificacaoVariacaoCambialVisivel));
            notify(nameof(IsClassificacaoDescontoVisivel));
            notify(nameof(IsImovelRuralVisivel));
        }

        /// <summary>
        /// Copies the account's id, name and dimension flags into the classification, and drops any
        /// cost center or business unit id the new account does not require. For example, moving
        /// from an account that needs a cost center to one that needs neither sets both ids to
        /// null.
        /// </summary>
        private void atualizaContaContabil(ClassificacaoContabil classificacao)
        {
            var contaContabil = recuperaContaContabilPeloCodigo(classificacao.CodigoReduzidoDaConta);

            if (contaContabil == null)
            {
                classificacao.IdConta = 0;
                classificacao.NomeDaConta = string.Empty;
                classificacao.ExigeCentroDeCustos = false;
                classificacao.ExigeUnidadeDeNegocio = false;
                return;
            }

            classificacao.IdConta = contaContabil.Id;
            classificacao.NomeDaConta = contaContabil.Nome;
            classificacao.ExigeCentroDeCustos = contaContabil.ExigeCentroDeCustos;
            classificacao.ExigeUnidadeDeNegocio = contaContabil.ExigeUnidadeDeNegocios;
            classificacao.IdCentroDeCusto = contaContabil.ExigeCentroDeCustos ? classificacao.IdCentroDeCusto : null;
            classificacao.IdUnidadeDeNegocio = contaContabil.ExigeUnidadeDeNegocios ? classificacao.IdUnidadeDeNegocio : null;
        }

        /// <summary>
        /// An id of 0 counts as unset and is stored as null with an empty name. Otherwise the name
        /// is looked up, with a placeholder when the unit is unknown.
        /// </summary>
        private void atualizaUnidadeDeNegocio(ClassificacaoContabil classificacao)
        {
            if(classificacao.IdUnidadeDeNegocio == 0)
            {
                classificacao.IdUnidadeDeNegocio = null;
            }

            if(classificacao.IdUnidadeDeNegocio == null)
            {
                classificacao.NomeDaUnidadeDeNegocio = string.Empty;
            }
            else
            {
                var unidadeDeNegocio = recuperaUnidadeDeNegocio(classificacao.IdUnidadeDeNegocio.Value);
                classificacao.NomeDaUnidadeDeNegocio = unidadeDeNegocio.Nome;
            }
        }

        /// <summary>
        /// Applies the same rule as atualizaUnidadeDeNegocio, looking only among active cost
        /// centers.
        /// </summary>
        private void atualizaCentroDeCusto(ClassificacaoContabil classificacao)
        {
            if(classificacao.IdCentroDeCusto == 0)
            {
                classificacao.IdCentroDeCusto = null;
            }

            if(classificacao.IdCentroDeCusto == null)
            {
                classificacao.NomeDoCentroDeCusto = string.Empty;
            }
            else
            {
                var centroDeCusto = recuperaCentroDeCusto(classificacao.IdCentroDeCusto.Value);
                classificacao.NomeDoCentroDeCusto = centroDeCusto.Nome;
            }
        }

        /// <summary>
        /// Collects every failed rule into one StringBuilder and throws a single exception at the
        /// end, so the user sees all problems together. Salva passes in the cached chart of
        /// accounts and the parameter that allows paying before emission.
        /// </summary>
        private void valida(IEnumerable<ContaContabilDTO> contasContabeis, bool permitirPagamentoAnteriorAEmissao)
        {
            var errors = new StringBuilder();

            // SqlDateTime.MinValue is the smallest value SQL Server's datetime type can hold. An
            // unset DateTime.MinValue lies below it and also fails this check.
            if (lote.DataDePagamento <= (DateTime) SqlDateTime.MinValue)
            {
                errors.AppendLine("Data de pagamento inválida!");
            }

            // Reads only the first payment, since the DataDePagamento setter writes the same year
            // into every payment. An empty Pagamentos makes First throw, and Salva's catch shows
            // that error.
            if (lote.Pagamentos.First().IdAnoAgricola == 0)
            {
                errors.AppendLine(!Cache.ParametroDeSistemaCache.IsVerticalAgricola ? $"Ano {lote.DataDePagamento.Year} não cadastrado!" : "Ano agrícola não cadastrado!");
            }

            // The payment date is compared with the latest emission date among the paid titles.
            // For example, titles issued on day 3 and day 10 of a month reject a payment dated day
            // 5.
            if (!permitirPagamentoAnteriorAEmissao && lote.DataDePagamento > DateTime.MinValue)
            {
                var dataEmissao = lote.TitulosPagos.Max(t => t.DataEmissao);

                if (lote.DataDePagamento < dataEmissao)
                {
                    errors.AppendLine("Data de pagamento anterior à data de emissão!");
                }
            }

            if (lote.Pagamentos.Any(c =>c.ValorParaPagamento < 0))
            {
                errors.AppendLine("Pagamento(s) com valor negativo!");
            }

            #region Fornecedores sem CNPJ/CPF

            // Payroll payments, whose origin is "Folha Pgto", are skipped, and each remaining
            // supplier is checked once. A supplier missing from the cache adds an error, and so
            // does one that has the CpfCnpj value tested below and is not foreign.
            if (IsBloquearFornecedoresSemCnpjCpf)
            {
                var ids = lote.Pagamentos
                    .Where(p => p.OrigemDaContaAPagar != "Folha Pgto")
                    .Select(p => p.IdFornecedor)
                    .Distinct()
                    .ToList();

                foreach (var c in ids)
                {
                    var f = Cache.ClienteFornecedorCache.Consulta(c);

                    if (f == null)
                    {
                        errors.AppendLine($"Fornecedor {c} não cadastrado!");
                    }
                    else if (f.CpfCnpj == "00000000000000" && !f.IsEstrangeiro)
                    {
                        errors.AppendLine($"O fornecedor {f.Nome} não possui CNPJ/CPF!");
                    }
                }
            }

            #endregion

            foreach (var pagamento in lote.Pagamentos)
            {
                // Single requires exactly one title per payment and throws otherwise. The loop
                // stops at the first principal above its title's principal, so this message
                // appears only once.
                var titulo = lote.TitulosPagos.Single(t => t.Id == pagamento.IdContaAPagar);

                if (pagamento.ValorPrincipal > titulo.ValorPrincipal)
                {
                    errors.AppendLine("Valor principal superior ao saldo a pagar!");
                    break;
                }
            }

            if (IdContaSacada == 0)
            {
                errors.AppendLine("Conta sacada não informada!");
            }

            if (AnexarRecibo && IdModeloDoRecibo == null)
            {
                errors.AppendLine("Modelo do recibo não informado!");
            }

            // Each classification is validated only when the batch sum of its amount is non-zero,
            // and a failure adds the exception's message instead of stopping. For example,
            // discounts of 30 and -30 sum to 0 and skip the discount check.
            if (lote.Pagamentos.Sum(c => c.ValorDosDescontos) != decimal.Zero)
            {
                try
                {
                    lote.ClassificacaoDesconto.Valida(contasContabeis);
                }
                catch (Exception ex)
                {
                    errors.AppendLine(ex.Message);
                }
            }

            if (lote.Pagamentos.Sum(c => c.ValorDaMulta) != decimal.Zero)
            {
                try
                {
                    lote.ClassificacaoMulta.Valida(contasContabeis);
                }
                catch (Exception ex)
                {
                    errors.Append(ex.Message);
                }
            }

            if (lote.Pagamentos.Sum(c => c.ValorDosJuros) != decimal.Zero)
            {
                try
                {
                    lote.ClassificacaoJuros.Valida(contasContabeis);
                }
                catch (Exception ex)
                {
                    errors.Append(ex.Message);
                }
            }

            if (lote.Pagamentos.Sum(c => c.ValorDeOutrosAcrescimos) != decimal.Zero)
            {
                try
                {
                    lote.ClassificacaoOutrosAcrescimos.Valida(contasContabeis);
                }
                catch (Exception ex)
                {
                    errors.Append(ex.Message);
                }
            }

            if (lote.Pagamentos.Sum(c => c.ValorDaVariacaoCambial) != decimal.Zero)
            {
                try
                {
                    lote.ClassificacaoVariacaoCambial.Valida(contasContabeis);
                }
                catch (Exception ex)
                {
                    errors.Append(ex.Message);
                }
            }

            // Each favorecido's own validation runs only while notification is on.
            if (NotificarFavorecidos)
            {
                foreach (var f in lote.Favorecidos)
                {
                    try
                    {
                        f.Valida();
                    }
                    catch (Exception ex)
                    {
                        errors.Append(ex.Message);
                    }
                }
            }

            // Mirrors IsImovelRuralVisivel: with IRPF on and any section visible, a rural property
            // must be chosen.
            if (IsIrpfAtivado)
            {
                if (IsClassificacaoDescontoVisivel || IsClassificacaoJurosVisivel || IsClassificacaoMultaVisivel ||
                    IsClassificacaoOutrosAcrescimosVisivel || IsClassificacaoVariacaoCambialVisivel)
                {
                    if (lote.IdImovelRural == null)
                    {
                        errors.Append("Imóvel não informado!");
                    }
                }
            }

            // A batch loaded from a payment file cannot be saved while any payment carries an
            // error message. The same condition shows the alert icon on that payment's row.
            if (lote.IsArquivoDePagamentos)
            {
                if (lote.Pagamentos.Any(p => p.MensagemDeErro != null))
                {
                    errors.Append("O arquivo possui ocorrências!");
                }
            }

            if (errors.Length > 0)
            {
                throw new Exception(errors.ToString());
            }
        }

        /// <summary>
        /// Fills the rural property from the first debit of the paid titles that has one, only when
        /// IRPF is on and no property is chosen yet. It is reached through
        /// sugereClassificacaoDeAcrescimosEDescontos, and it shows errors instead of throwing so
        /// that its callers carry on.
        /// </summary>
        private void atribuiImovelDefault()
        {
            try
            {
                if (!IsIrpfAtivado)
                {
                    return;
                }

                if (lote.IdImovelRural != null)
                {
                    return;
                }

                // Makes one service request per call, sending the ids of all paid titles.
                var d = RestClient.Post<List<DebitoDeContaAPagarDTO>>("FinanceiroAPI/ContasAPagar/ListaDebitos", lote.IdsTitulosPagos);
                var debito = d.FirstOrDefault(a => a.IdImovelRural != null);

                if (debito == null)
                {
                    return;
                }

                lote.IdImovelRural = debito.IdImovelRural;
                lote.NomeDoImovelRural = debito.NomeDoImovelRural;

                notify(nameof(IdImovelRural));
                notify(nameof(NomeDoImovelRural));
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

        #region Classes

        /// <summary>
        /// Binds a favorecido's name as read-only and its email as editable; the email is written
        /// straight into the Favorecido that the batch holds.
        /// </summary>
        public class VMFavorecido : VmBase
        {
            private readonly Favorecido favorecido;

            public string Nome => favorecido.Nome;

            public string Email
            {
                get => favorecido.Email;
                set
                {
                    if(string.Equals(Email, value))
                    {
                        return;
                    }

                    favorecido.Email = value;
                    notify(nameof(Email));
                }
            }

            public VMFavorecido(Favorecido favorecido)
            {
                this.favorecido = favorecido;
            }
        }

        /// <summary>
        /// Grid row for one payment. Getters read the wrapped Pagamento, and setters write to it
        /// and then ask the owner to recompute; every member is virtual so SumarioVM can replace
        /// each one with its own totals.
        /// </summary>
        public class PagamentoVM : VmBase
        {
            private readonly PagamentoDeTitulosViewModel owner;

            public Pagamento Pagamento { get; }

            public ContaAPagar Titulo { get; }

            public virtual int? IdContaAPagar => Pagamento.IdContaAPagar;

            public virtual DateTime? DataVencimento => Pagamento.DataVencimento;

            public virtual string NumeroDocumento => Pagamento.NumeroDocumento;

            /// <summary>
            /// The foreign amounts and the rate feed the exchange variation, so changing any of
            /// them recalculates it. These setters have no equality check, so every write triggers
            /// a recalculation.
            /// </summary>
            public virtual decimal ValorPrincipalEmMoedaEstrangeira { get => Pagamento.ValorPrincipalEmMoedaEstrangeira; set { Pagamento.ValorPrincipalEmMoedaEstrangeira = value; calculaVariacaoCambial(); } }

            public virtual decimal ValorDosJurosEmMoedaEstrangeira { get => Pagamento.ValorDosJurosEmMoedaEstrangeira; set { Pagamento.ValorDosJurosEmMoedaEstrangeira = value; calculaVariacaoCambial(); } }

            public virtual decimal? TaxaDeCambio { get => Pagamento.TaxaDeCambio; set { Pagamento.TaxaDeCambio = value; calculaVariacaoCambial(); } }

            /// <summary>
            /// Local amounts refresh this row's ValorParaPagamento, the totals row and the
            /// suggested classifications.
            /// </summary>
            public virtual decimal ValorPrincipal { get => Pagamento.ValorPrincipal; set { Pagamento.ValorPrincipal = value; atualizaTotais(); } }
                
            public virtual decimal ValorDosJuros { get => Pagamento.ValorDosJuros; set { Pagamento.ValorDosJuros = value; atualizaTotais(); } }

            public virtual decimal ValorDaMulta { get => Pagamento.ValorDaMulta; set { Pagamento.ValorDaMulta = value; atualizaTotais(); } }

            public virtual decimal ValorDeOutrosAcrescimos { get => Pagamento.ValorDeOutrosAcrescimos; set { Pagamento.ValorDeOutrosAcrescimos = value; atualizaTotais(); } }

            public virtual decimal ValorDaVariacaoCambial { get => Pagamento.ValorDaVariacaoCambial; set { Pagamento.ValorDaVariacaoCambial = value; atualizaTotais(); } }

            public virtual decimal ValorDosDescontos { get => Pagamento.ValorDosDescontos; set { Pagamento.ValorDosDescontos = value; atualizaTotais(); } }

            public virtual decimal ValorParaPagamento => Pagamento.ValorParaPagamento;

            public virtual decimal ValorBaixaProvisaoJuros => Pagamento.ValorBaixaProvisaoJuros;

            public virtual string MensagemDeErro => Pagamento.MensagemDeErro;

            /// <summary>
            /// Principal and interest can be edited only when the payment's IdMoeda is 1.
            /// </summary>
            public virtual bool IsValorPrincipalEditavel => Pagamento.IdMoeda == 1;
                
            public virtual bool IsValorJurosEditavel => Pagamento.IdMoeda == 1;
                
            /// <summary>
            /// Shows the alert icon when the payment carries an error message, which is the same
            /// test valida applies to payment files.
            /// </summary>
            public virtual Image Imagem => Pagamento.MensagemDeErro != null ? Resources.alert_circle_outline : Resources.accept;

            /// <summary>An amount edited on the row: the totals row and the sections it shows follow.</summary>
            private void atualizaTotais()
            {
                // A row without an owner, as created by the parameterless constructor, returns
                // here without notifying or recalculating anything.
                if (owner == null)
                {
                    return;
                }

                notify(nameof(ValorParaPagamento));
                owner.calculaTotais();
                owner.sugereClassificacaoDeAcrescimosEDescontos();
            }

            /// <summary>
            /// Variation = (foreign principal + foreign interest) × (payment rate - title's initial
            /// rate), rounded to 2 places. For example, (100 + 10) × (5.30 - 5.10) = 22.00, and a
            /// rate below the initial one gives a negative variation.
            /// </summary>
            private void calculaVariacaoCambial()
            {
                if (Titulo == null)
                {
                    return;
                }

                // With a null TaxaDeCambio the difference is null, and the cast below throws
                // InvalidOperationException.
                var taxaInicial = Pagamento.TaxaDeCambio - Titulo.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial;

                // The result goes straight into Pagamento, bypassing the ValorDaVariacaoCambial
                // setter. The two notifications and the totals refresh are therefore done here.
                Pagamento.ValorDaVariacaoCambial = decimal.Round((decimal)((Pagamento.ValorPrincipalEmMoedaEstrangeira + Pagamento.ValorDosJurosEmMoedaEstrangeira) * taxaInicial), 2);

                notify(nameof(ValorDaVariacaoCambial));
                notify(nameof(ValorParaPagamento));

                owner.calculaTotais();
            }

            #region Construtores

            /// <summary>
            /// Leaves owner, Pagamento and Titulo null. It serves SumarioVM, which overrides every
            /// virtual member so that nothing reads through the null Pagamento.
            /// </summary>
            public PagamentoVM()
            {
            }

            public PagamentoVM(PagamentoDeTitulosViewModel owner, Pagamento pagamento, ContaAPagar titulo)
            {
                this.owner = owner;
                Pagamento = pagamento;
                Titulo = titulo;
            }

            #endregion
        }

        /// <summary>
        /// The trailing totals row keeps its own fields, filled by calculaTotais, instead of
        /// wrapping a Pagamento. It shows "TOTAL" in the document column, is never editable and
        /// displays a transparent bitmap in place of a status icon.
        /// </summary>
        public class SumarioVM : PagamentoVM
        {
            public override int? IdContaAPagar => 0;
            public override DateTime? DataVencimento => null;
            public override string NumeroDocumento => "TOTAL";

            public override decimal ValorPrincipalEmMoedaEstrangeira
            {
                get => valorPrincipalEmMoedaEstrangeira;
                set
                {
                    if (decimal.Equals(valorPrincipalEmMoedaEstrangeira, value))
                    {
                        return;
                    }
                    valorPrincipalEmMoedaEstrangeira = value;
                    notify(nameof(ValorPrincipalEmMoedaEstrangeira));
                }
            }

            private decimal valorPrincipalEmMoedaEstrangeira;
            private decimal valorDosJurosEmMoedaEstrangeira;
            private decimal? taxaDeCambio;
            private decimal valorPrincipal;
            private decimal valorDosJuros;
            private decimal valorDaMulta;
            private decimal valorDeOutrosAcrescimos;
            private decimal valorDaVariacaoCambial;
            private decimal valorDosDescontos;

            public override decimal ValorDosJurosEmMoedaEstrangeira
            {
                get => valorDosJurosEmMoedaEstrangeira;
                set
                {
                    if (decimal.Equals(valorDosJurosEmMoedaEstrangeira, value))
                    {
                        return;
                    }
                    valorDosJurosEmMoedaEstrangeira = value;
                    notify(nameof(ValorDosJurosEmMoedaEstrangeira));
                }
            }

            /// <summary>
            /// calculaTotais never sets this, so it stays null on the totals row.
            /// </summary>
            public override decimal? TaxaDeCambio
            {
                get => taxaDeCambio;
                set
                {
                    if (Nullable.Equals(taxaDeCambio, value))
                    {
                        return;
                    }
                    taxaDeCambio = value;
                    notify(nameof(TaxaDeCambio));
                }
            }

            public override decimal ValorPrincipal
            {
                get => valorPrincipal;
                set
                {
                    if (decimal.Equals(valorPrincipal, value))
                    {
                        return;
                    }
                    valorPrincipal = value;
                    // Each component change also raises ValorParaPagamento, because that value is
                    // derived from the components.
                    notify(nameof(ValorParaPagamento));
                    notify(nameof(ValorPrincipal));
                }
            }

            public override decimal ValorDosJuros
            {
                get => valorDosJuros;
                set
                {
                    if(decimal.Equals(valorDosJuros, value))
                    {
                        return;
                    }
                    valorDosJuros = value;
                    notify(nameof(ValorParaPagamento));
                    notify(nameof(ValorDosJuros));
                }
            }

            public override decimal ValorDaMulta
            {
                get => valorDaMulta;
                set
                {
                    if(decimal.Equals(valorDaMulta, value))
                    {
                        return;
                    }
                    valorDaMulta = value;
                    notify(nameof(ValorParaPagamento));
                    notify(nameof(ValorDaMulta));
                }
            }

            public override decimal ValorDeOutrosAcrescimos
            {
                get => valorDeOutrosAcrescimos;
                set
                {
                    if(decimal.Equals(valorDeOutrosAcrescimos, value))
                    {
                        return;
                    }
                    valorDeOutrosAcrescimos = value;
                    notify(nameof(ValorParaPagamento));
                    notify(nameof(ValorDeOutrosAcrescimos));
                }
            }

            public override decimal ValorDaVariacaoCambial
            {
                get => valorDaVariacaoCambial;
                set
                {
                    if(decimal.Equals(valorDaVariacaoCambial, value))
                    {
                        return;
                    }
                    valorDaVariacaoCambial = value;
                    notify(nameof(ValorParaPagamento));
                    notify(nameof(ValorDaVariacaoCambial));
                }
            }

            public override decimal ValorDosDescontos
            {
                get => valorDosDescontos;
                set
                {
                    if(decimal.Equals(valorDosDescontos, value))
                    {
                        return;
                    }
                    valorDosDescontos = value;
                    notify(nameof(ValorParaPagamento));
                    notify(nameof(ValorDosDescontos));
                }
            }

            /// <summary>
            /// For example, principal 1000, discounts 50, fine 20, interest 10, variation 5 and
            /// other additions 0 give 1000 - 50 + 20 + 10 + 5 = 985.
            /// </summary>
            public override decimal ValorParaPagamento => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDaVariacaoCambial + ValorDeOutrosAcrescimos;

            public override decimal ValorBaixaProvisaoJuros => 0;

            public override string MensagemDeErro => null;

            public override bool IsValorPrincipalEditavel => false;

            public override bool IsValorJurosEditavel => false;

            public override Image Imagem => TransparentBitmap.Bitmap;
        }

        #endregion
    }
}
