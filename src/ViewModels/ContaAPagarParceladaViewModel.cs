/*
 * Edits a payable account (ContaAPagar) that is split into installments. Most bound properties
 * read and write straight through to the ContaAPagar instance and raise change notifications with
 * notify, while cached system parameters, tag associations and login permissions decide
 * visibility, mandatory fields and labels. Installments are held in a binding list of ParcelaDTO,
 * and RecalculaTotalPorParcela refreshes each installment's total. Salva runs valida, asks the
 * view to confirm a future emission date and weekend due dates, fills the accounting entry, sends
 * the account and its installments to Financeiro.SalvaContaAPagarParcelada, keeps the returned
 * accounts and closes the view. For a desdobramento, the original amounts are captured at
 * construction so valida can require that they still match.
 */
using Constants.VO;
using DataTransfer.DTO;
using Domain.entity;
using static Facilities.Caches.Cache;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra;
using Infra.Type;
using Infra.TypeExtension;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using WebserviceClients.Services;
using static DataTransfer.DTO.LancamentoContabilDTO;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Account data lives on the caller's ContaAPagar, which is edited in place. Only the
    /// installment list, the installment count, the captured original amounts and the inserted
    /// accounts are kept in fields of this class.
    /// </summary>
    public class ContaAPagarParceladaViewModel : VmBase
    {
        /// <summary>
        /// View callbacks for dialogs, confirmations, rebuilding the history, syncing the
        /// accounting entry, cursors and closing. Both constructors store it without checking it.
        /// </summary>
        private readonly IContaAPagarParceladaView view;

        /// <summary>
        /// Lazily loaded by Empresa. The IdEmpresa setter clears it so the next read loads the
        /// company for the new id.
        /// </summary>
        private EmpresaDTO empresa;
        private ExtendedBindingList<ParcelaDTO> parcelas;

        /// <summary>
        /// Filled by Salva with the accounts returned by the save call, and null until a save
        /// succeeds.
        /// </summary>
        private List<ContaAPagar> contasInseridas;

        public bool IsUnidadeDeNegocioVisivel
        {
            // When this parameter is on, valida also requires IdUnidadeDeNegocio.
            get { return ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO"); }
        }
        public bool Tag1Visivel
        {
            // The association key must match the one used by ValoresDaTag1, RotuloDaTag1 and
            // Tag1Obrigatoria, because all of them look up the same tag.
            get { return TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null; }
        }
        public bool Tag2Visivel
        {
            get { return TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null; }
        }
        public bool Tag1Obrigatoria
        {
            get
            {
                // A missing association counts as not required, so valida skips the Tag1 check.
                var tag = TagCache.ConsultaAssociacao("Contas a pagar - Tag 1");
                return tag != null && tag.Obrigatorio;
            }
        }
        public bool Tag2Obrigatoria
        {
            get
            {
                var tag = TagCache.ConsultaAssociacao("Contas a pagar - Tag 2");
                return tag != null && tag.Obrigatorio;
            }
        }
        public bool IsAnoAgricolaVisivel
        {
            // Also chooses which message valida reports when IdAnoAgricola is 0.
            get { return ParametroDeSistemaCache.IsVerticalAgricola; }
        }
        public bool IsContemDespesasAReembolsar
        {
            get
            {
                // True only when the reimbursable-expenses account is configured and the
                // accounting entry has a debit on it. valida then demands IdNotaDeDebito.
                var conta = ContaContabilCache.ContaDeDespesasAReembolsar;
                return conta != null && ContaAPagar.LancamentoContabil != null && ContaAPagar.LancamentoContabil.ContemDebito(conta.Id);
            }
        }
        public bool IsVerificarEntradaDeContasNoFuturo
        {
            get { return ParametroDeSistemaCache.ValorDeParametroAsBool("VERIFICA_ENTRADA_DE_CONTAS_NO_FUTURO"); }
        }
        public bool IsPreenchimentoObrigatorioDasObservacoes
        {
            get { return ParametroDeSistemaCache.ValorDeParametroAsBool("OBSERVACOES_OBRIGATORIAS_EM_CONTAS_A_PAGAR"); }
        }
        public bool IsBloquearFornecedoresSemCnpjCpf
        {
            get { return ParametroDeSistemaCache.ValorDeParametroAsBool("BLOQUEAR_FORNECEDORES_SEM_CNPJ_CPF"); }
        }
        public bool IsIRPFAtivado
        {
            get { return ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO"); }
        }
        public bool IsTipoDeDocumentoVisivel
        {
            // Shown only for accounts with a null or empty Origem while IRPF is on. In that case
            // valida requires CodigoDoTipoDeDocumento.
            get { return IsIRPFAtivado && string.IsNullOrEmpty(ContaAPagar.Origem); }
        }
        public bool IsNumeroDocumentoObrigatorio
        {
            // All three conditions must hold. The IsPrevisao and IsTitulo setters notify this
            // property and RotuloNumeroDocumento because the type is one of the conditions.
            get { return IsIRPFAtivado && ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO") && ContaAPagar.Tipo == "Titulo"; }
        }
        public bool IsPodeOmitirFormaDeCobranca
        {
            // valida uses this permission to allow FormaDeCobranca to stay "Não especificado".
            get { return Login.PodeAcessar(1097); }
        }
        public bool IsTipoHabilitado
        {
            get
            {
                // Any listed Origem locks the type. Otherwise new accounts (Id 0) check a
                // permission that depends on the current type, and saved accounts (Id > 0) check a
                // single permission. Example: a new Previsao with empty Origem is enabled only if
                // PodeAcessar(162) returns true.
                if (ContaAPagar.Origem == "FreteDeCompra") return false;
                if (ContaAPagar.Origem == "FreteDeVenda") return false;
                if (ContaAPagar.Origem == "FreteDeGraos") return false;
                if (ContaAPagar.Origem == "Servicos") return false;
                if (ContaAPagar.Origem == "NotaFiscal") return false;
                if (ContaAPagar.Origem == "Financiamento") return false;
                if (ContaAPagar.Origem == "Tributo Sobre Folha") return false;
                if (ContaAPagar.Id == 0 && ContaAPagar.IsPrevisao && !Login.PodeAcessar(162)) return false;
                if (ContaAPagar.Id == 0 && ContaAPagar.IsTitulo && !Login.PodeAcessar(1212)) return false;
                if (ContaAPagar.Id > 0 && !Login.PodeAcessar(1197)) return false;
                return true;
            }
        }
        public bool IsAlteracaoDaFormaDeCobrancaPermitida
        {
            // Editable while the collection method is still "Não especificado", or with the
            // permission. Supplier changes overwrite FormaDeCobranca, so they notify this
            // property.
            get { return ContaAPagar.FormaDeCobranca == "Não especificado" || Login.PodeAcessar(1218); }
        }
        public ContaAPagar ContaAPagar { get; }
        /// <summary>
        /// Fixed at construction. It decides whether original amounts are captured, adds the amount
        /// checks in valida, and is passed to the save call.
        /// </summary>
        public bool IsDesdobramento { get; }
        public ExtendedBindingList<LookupItem> AnosAgricolas
        {
            get
            {
                var anos = AnoAgricolaCache.AnosAgricolasAtivos;
                // Builds a new list from the cache on every read.
                return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(anos));
            }
        }
        public List<string> ValoresDaTag1
        {
            get
            {
                if (!Tag1Visivel) return null;
                var tag = TagCache.ConsultaTagAssociada("Contas a pagar - Tag 1");
                // The leading empty entry lets the user clear the tag. The property returns null
                // when the tag is hidden.
                var valores = new List<string> { string.Empty };
                valores.AddRange(tag.Valores.Select(v => v.Valor));
                return valores;
            }
        }
        public List<string> ValoresDaTag2
        {
            get
            {
                if(!Tag2Visivel) return null;
                var tag = TagCache.ConsultaTagAssociada("Contas a pagar - Tag 2");
                var valores = new List<string> { string.Empty };
                valores.AddRange(tag.Valores.Select(v => v.Valor));
                return valores;
            }
        }
        public List<TipoDeDocumentoLCDPRVO> TiposDeDocumentos
        {
            get { return TipoDeDocumentoLCDPRVO.Tipos(); }
        }
        public ExtendedBindingList<ParcelaDTO> Parcelas
        {
            get { return parcelas; }
            set
            {
                // Reference comparison, so assigning the same list instance raises no
                // notification.
                if (Equals(parcelas, value)) return;

                parcelas = value;
                notify(nameof(Parcelas));
            }
        }
        public List<ContaAPagar> ContasInseridas
        {
            get { return contasInseridas; }
            set
            {
                if (Equals(contasInseridas, value)) return;

                contasInseridas = value;
                notify(nameof(ContasInseridas));
            }
        }
        public int IdEmpresa
        {
            get { return ContaAPagar.IdEmpresa; }
            set
            {
                // empresa is cleared and the id written before Empresa is read, so the name comes
                // from the new company rather than the cached one. The accounting entry, if
                // present, is kept on the same company.
                if (IdEmpresa == value) return;

                empresa = null;
                ContaAPagar.IdEmpresa = value;
                ContaAPagar.NomeDaEmpresa = Empresa?.Nome;

                if (ContaAPagar.LancamentoContabil != null)
                {
                    ContaAPagar.LancamentoContabil.IdEmpresa = value;
                }

                notify(nameof(IdEmpresa));
            }
        }
        public int IdFornecedor
        {
            get { return ContaAPagar.IdFornecedor; }
            set
            {
                // Any supplier change drops the link to a base forecast (IdPrevisaoBase = 0). The
                // id is then resolved against active suppliers and employees only.
                if (IdFornecedor == value) return;

                ContaAPagar.IdFornecedor = value;
                ContaAPagar.IdPrevisaoBase = 0;

                var fornecedor = ClienteFornecedorCache.FornecedoresEFuncionariosAtivos.FirstOrDefault(f => f.Id == ContaAPagar.IdFornecedor);
                if (fornecedor == null)
                {
                    // An id not found in that list resets the supplier to 0 and clears the name,
                    // and the notification makes the bound control show the reset value.
                    ContaAPagar.IdFornecedor = 0;
                    ContaAPagar.NomeDoFornecedor = null;
                    notify(nameof(IdFornecedor));
                }
                else
                {
                    ContaAPagar.IdFornecedor = fornecedor.Id;
                    ContaAPagar.NomeDoFornecedor = fornecedor.Nome;
                    ContaAPagar.RazaoSocialENomeFantasiaDoFornecedor = fornecedor.NomeENomeFantasia;
                    ContaAPagar.NomeFantasiaDoFornecedor = fornecedor.NomeFantasia;
                    // Suppliers use their supplier account and everyone else their employee
                    // account.
                    ContaAPagar.IdContaContabilFornecedor = fornecedor.IsFornecedor ? fornecedor.IdContaFornecedor : fornecedor.IdContaFuncionario;
                    ContaAPagar.FormaDeCobranca = fornecedor.FormaDeCobranca;
                    // These view callbacks run after the supplier fields are filled, so the
                    // history and the accounting entry see the new supplier.
                    view.MontaHistorico();
                    view.AtualizaFornecedorNoLancamentoContabil();
                }

                notify(nameof(NomeDoFornecedor));
                notify(nameof(IsAlteracaoDaFormaDeCobrancaPermitida));

                notify(nameof(IdFornecedor));
            }
        }
        public string NomeDoFornecedor
        {
            // Reads the combined legal-and-trade name field, not NomeDoFornecedor on the model.
            get { return ContaAPagar.RazaoSocialENomeFantasiaDoFornecedor; }
        }
        /// <summary>
        /// Set by atribuiValoresOriginais for a desdobramento, and used by valida as the amounts
        /// the account must still total.
        /// </summary>
        public decimal ValorPrincipalOriginal
        {
            get { return valorPrincipalOriginal; }
            set
            {
                if (decimal.Equals(valorPrincipalOriginal, value)) return;

                valorPrincipalOriginal = value;
                notify(nameof(ValorPrincipalOriginal));
            }
        }
        public decimal ValorDosJurosProvisionadosOriginal
        {
            get { return valorDosJurosProvisionadosOriginal; }
            set
            {
                if (decimal.Equals(valorDosJurosProvisionadosOriginal, value)) return;

                valorDosJurosProvisionadosOriginal = value;
                notify(nameof(ValorDosJurosProvisionadosOriginal));
            }
        }
        public decimal ValorTotalOriginal
        {
            get { return valorTotalOriginal; }
            set
            {
                if (decimal.Equals(valorTotalOriginal, value)) return;

                valorTotalOriginal = value;
                notify(nameof(ValorTotalOriginal));
            }
        }
        public decimal TotalValorPrincipal
        {
            get { return totalValorPrincipal; }
            set
            {
                if (decimal.Equals(totalValorPrincipal, value)) return;

                totalValorPrincipal = value;
                notify(nameof(TotalValorPrincipal));
            }
        }
        public bool IsPrevisao
        {
            // IsPrevisao and IsTitulo both map onto ContaAPagar.Tipo, which holds either
            // "Previsao" or "Titulo". Setting one of them to false selects the other type, so
            // IsPrevisao = false writes "Titulo".
            get { return ContaAPagar.Tipo == "Previsao"; }
            set
            {
                if (IsPrevisao == value) return;
                ContaAPagar.Tipo = value ? "Previsao" : "Titulo";
                notify(nameof(IsNumeroDocumentoObrigatorio));
                notify(nameof(RotuloNumeroDocumento));
                notify(nameof(IsPrevisao));
            }
        }
        public bool IsTitulo
        {
            get { return ContaAPagar.Tipo == "Titulo"; }
            set
            {
                if (IsTitulo == value) return;
                ContaAPagar.Tipo = value ? "Titulo" : "Previsao";
                notify(nameof(IsNumeroDocumentoObrigatorio));
                notify(nameof(RotuloNumeroDocumento));
                notify(nameof(IsTitulo));
            }
        }
        public string NumeroDocumento
        {
            get { return ContaAPagar.NumeroDocumento; }
            set
            {
                // Whitespace-only input is stored as null, so "  " becomes null and fails the
                // mandatory-number check.
                if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal)) return;

                ContaAPagar.NumeroDocumento = string.IsNullOrWhiteSpace(value) ? null : value;
                notify(nameof(NumeroDocumento));
            }
        }
        public int NumeroDeParcelas
        {
            // Set from the list count by the second constructor. valida rejects 0.
            get { return numeroDeParcelas; }
            set
            {
                if (numeroDeParcelas == value) return;

                numeroDeParcelas = value;
                notify(nameof(NumeroDeParcelas));
            }
        }
        public string DataEmissao
        {
            // Shown as dd/MM/yyyy, with DateTime.MinValue displayed as an empty string. The setter
            // parses the text and then derives the agricultural year from the date, storing 0 and
            // an empty name when no year covers it.
            get { return ContaAPagar.DataEmissao.Value != DateTime.MinValue ? ContaAPagar.DataEmissao.Value.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (string.Equals(DataEmissao, value, StringComparison.Ordinal)) return;

                ContaAPagar.DataEmissao = value.FormatAndParse();
                var anoAgricola = AnoAgricolaCache.Consulta((DateTime)ContaAPagar.DataEmissao);
                ContaAPagar.IdAnoAgricola = anoAgricola == null ? 0 : anoAgricola.Id;
                ContaAPagar.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
                notify(nameof(IdAnoAgricola));
                notify(nameof(NomeDoAnoAgricola));

                notify(nameof(DataEmissao));
            }
        }
        public int IdAnoAgricola
        {
            get { return ContaAPagar.IdAnoAgricola; }
            set
            {
                // Keeps the accounting entry's year and name in step when an entry exists. Salva
                // copies IdAnoAgricola to the entry again before saving.
                if (IdAnoAgricola == value) return;
                ContaAPagar.IdAnoAgricola = value;

                var anoAgricola = AnoAgricolaCache.Consulta(ContaAPagar.IdAnoAgricola);
                ContaAPagar.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;

                if (ContaAPagar.LancamentoContabil != null)
                {
                    ContaAPagar.LancamentoContabil.IdAnoAgricola = value;
                    ContaAPagar.LancamentoContabil.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
                }

                notify(nameof(NomeDoAnoAgricola));

                notify(nameof(IdAnoAgricola));
            }
        }
        public string NomeDoAnoAgricola
        {
            get { return ContaAPagar.NomeDoAnoAgricola; }
        }
        public string RotuloObservacoes
        {
            // A trailing asterisk marks a required field. The tag labels use the same convention.
            get { return !IsPreenchimentoObrigatorioDasObservacoes ? "Observações:" : "Observações: *"; }
        }
        public string RotuloDaTag1
        {
            get
            {
                var tag = TagCache.ConsultaAssociacao("Contas a pagar - Tag 1");
                // Without an association the label is the bare "Tag1". With one it is the
                // configured label plus ": *" when required, for example "Safra: *". valida strips
                // ":" and "*" from it to name the field in its message, which turns "Safra: *"
                // into "Safra ".
                if (tag == null) return "Tag1";
                return tag.Rotulo + (tag.Obrigatorio ? ": *" : ":");
            }
        }
        public string RotuloDaTag2
        {
            get
            {
                var tag = TagCache.ConsultaAssociacao("Contas a pagar - Tag 2");
                if (tag == null) return "Tag2";
                return tag.Rotulo + (tag.Obrigatorio ? ": *" : ":");
            }
        }
        public string ValorDaTag1
        {
            get { return ContaAPagar.Tag1; }
            set
            {
                if (string.Equals(ValorDaTag1, value, StringComparison.Ordinal)) return;

                ContaAPagar.Tag1 = value;
                notify(nameof(ValorDaTag1));
            }
        }
        public string ValorDaTag2
        {
            get { return ContaAPagar.Tag2; }
            set
            {
                if (string.Equals(ValorDaTag2, value, StringComparison.Ordinal)) return;

                ContaAPagar.Tag2 = value;
                notify(nameof(ValorDaTag2));
            }
        }
        public ClienteFornecedorDTO Fornecedor
        {
            // Looked up in the cache on each read, including each use inside valida.
            get { return ClienteFornecedorCache.Consulta(ContaAPagar.IdFornecedor); }
        }
        public int? CodigoDoTipoDeDocumento
        {
            get { return ContaAPagar.CodigoDoTipoDeDocumento; }
            set
            {
                // object.Equals compares the nullable values, so null to null is treated as no
                // change.
                if (Equals(CodigoDoTipoDeDocumento, value)) return;

                ContaAPagar.CodigoDoTipoDeDocumento = value;
                notify(nameof(CodigoDoTipoDeDocumento));
            }
        }
        public string RotuloNumeroDocumento
        {
            get { return !IsNumeroDocumentoObrigatorio ? "Documento:" : "Documento: *"; }
        }
        public EmpresaDTO Empresa
        {
            get
            {
                // Cached after the first lookup until IdEmpresa changes.
                if (empresa != null) return empresa;
                empresa = EmpresaCache.Consulta(ContaAPagar.IdEmpresa);
                return empresa;
            }
        }

        /// <summary>
        /// This constructor leaves Parcelas null. RecalculaTotalPorParcela, Salva and valida all
        /// enumerate it, so it must be assigned before any of them runs.
        /// </summary>
        public ContaAPagarParceladaViewModel(IContaAPagarParceladaView view, ContaAPagar contaAPagar, bool isDesdobramento)
        {
            this.view = view;

            ContaAPagar = contaAPagar;
            IsDesdobramento = isDesdobramento;
            if (IsDesdobramento)
            {
                atribuiValoresOriginais();
            }
        }
        /// <summary>
        /// Wraps the given list and sets the installment count from it. The original amounts are
        /// still taken from ContaAPagar, not from the installments.
        /// </summary>
        public ContaAPagarParceladaViewModel(IContaAPagarParceladaView view, ContaAPagar contaAPagar, bool isDesdobramento, List<ParcelaDTO> parcelas)
        {
            this.view = view;

            ContaAPagar = contaAPagar;
            IsDesdobramento = isDesdobramento;
            Parcelas = new ExtendedBindingList<ParcelaDTO>(parcelas);
            NumeroDeParcelas = parcelas.Count;
            if (IsDesdobramento)
            {
                atribuiValoresOriginais();
            }
        }

        public void SelecionaFornecedor()
        {
            try
            {
                // A cancelled dialog (null) or re-picking the current supplier changes nothing.
                // Unlike the IdFornecedor setter, the combined name here is built as Nome + " - "
                // + NomeFantasia.
                var clienteFornecedor = view.SelecionaClienteFornecedor(ClienteFornecedorCache.FornecedoresEFuncionariosAtivos);
                if (clienteFornecedor == null)
                    return;
                if (clienteFornecedor.Id == ContaAPagar.IdFornecedor)
                    return;

                ContaAPagar.IdFornecedor = clienteFornecedor.Id;
                ContaAPagar.NomeDoFornecedor = clienteFornecedor.Nome;
                ContaAPagar.RazaoSocialENomeFantasiaDoFornecedor = clienteFornecedor.Nome + " - " + clienteFornecedor.NomeFantasia;
                ContaAPagar.NomeFantasiaDoFornecedor = clienteFornecedor.NomeFantasia;
                ContaAPagar.IdContaContabilFornecedor = clienteFornecedor.IsFornecedor ? clienteFornecedor.IdContaFornecedor : clienteFornecedor.IdContaFuncionario;
                ContaAPagar.IdPrevisaoBase = 0;
                ContaAPagar.FormaDeCobranca = clienteFornecedor.FormaDeCobranca;

                notify(nameof(IdFornecedor));
                notify(nameof(NomeDoFornecedor));
                notify(nameof(IsAlteracaoDaFormaDeCobrancaPermitida));

                view.MontaHistorico();
                view.AtualizaFornecedorNoLancamentoContabil();
            }
            catch(Exception exception)
            {
                // Errors are shown through the view instead of propagating to the caller.
                view.showMessage(exception);
            }
        }
        public void RecalculaTotalPorParcela()
        {
            // Each total is principal plus provisioned interest, so 1000 + 25 gives Valor 1025.
            foreach (var parcela in Parcelas)
            {
                parcela.Valor = parcela.ValorPrincipal + parcela.ValorDosJurosProvisionados;
            }
            // Values change in place on each item, so ResetBindings makes bound controls re-read
            // every row.
            Parcelas.ResetBindings();
        }
        public void Salva()
        {
            try
            {
                // Throws one exception whose message joins every problem found. The catch below
                // shows it, and nothing is saved.
                valida();

                // The confirmation is asked only when the parameter is on. Declining returns
                // before anything is sent.
                if (ContaAPagar.DataEmissao > DateTime.Today && IsVerificarEntradaDeContasNoFuturo)
                {
                    if (!view.Confirma("Data de emissão está no futuro. Continuar?")) return;
                }

                if (ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana)
                {
                    // Each Saturday or Sunday due date goes to the view for adjustment. A null
                    // answer aborts the whole save. A date that is still on a weekend throws
                    // unless weekend due dates are accepted.
                    foreach (var parcela in Parcelas)
                    {
                        if(!parcela.DataVencimento.IsSabadoOuDomingo()) continue;

                        var data = view.AjustaDataDeVencimento(parcela.DataVencimento);
                        if (!data.HasValue) return;

                        parcela.DataVencimento = data.Value;
                        if(parcela.DataVencimento.IsSabadoOuDomingo() && !ParametroDeSistemaCache.IsAceitarVencimentosDeContasAPagarEmFinalDeSemana)
                            throw new Exception("Vencimento em final de semana não permitido!");
                    }
                }

                // The entry header is filled only when the entry has partidas. DataReferencia only
                // gets the UTC kind and keeps its clock time, and IdOrigem is 0 for a new account.
                if (ContaAPagar.LancamentoContabil.Partidas.Any())
                {
                    ContaAPagar.LancamentoContabil.DataReferencia = DateTime.SpecifyKind(ContaAPagar.DataEmissao.Value, DateTimeKind.Utc);
                    ContaAPagar.LancamentoContabil.IdEmpresa = ContaAPagar.IdEmpresa;
                    ContaAPagar.LancamentoContabil.IdAnoAgricola = ContaAPagar.IdAnoAgricola;
                    ContaAPagar.LancamentoContabil.IdOrigem = ContaAPagar.Id;
                    ContaAPagar.LancamentoContabil.IsPrevisao = ContaAPagar.Tipo == "Previsao";
                    ContaAPagar.LancamentoContabil.NumeroDocumento = ContaAPagar.NumeroDocumento;
                    ContaAPagar.LancamentoContabil.Origem = "ContasAPagar";
                    ContaAPagar.LancamentoContabil.Valor = ContaAPagar.ValorPrincipal;
                }

                // The finally block restores the cursor on every exit, including errors and the
                // early returns above.
                view.showWaitCursor();

                // Sends the installments as an array snapshot and keeps the returned accounts as a
                // list.
                ContasInseridas = Financeiro.SalvaContaAPagarParcelada(Login.SessionId, ContaAPagar, Parcelas.ToArray(), IsDesdobramento).ToList();

                // Preferences are stored only after a successful save. The interest accounts are
                // remembered only when there is provisioned interest.
                Login.SetPreferencia("ID_ANO_AGRICOLA", ContaAPagar.IdAnoAgricola);
                if (ContaAPagar.ValorDosJurosProvisionados != 0M)
                {
                    Login.SetPreferencia("CODIGO_DA_CONTA_DE_DEBITO_DA_PROVISAO_DE_JUROS", ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros);
                    Login.SetPreferencia("CODIGO_DA_CONTA_DE_CREDITO_DA_PROVISAO_DE_JUROS", ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros);
                }

                RecentData.ContaAPagar = ContaAPagar;
                // Closing with true is reached only after the save and the preference updates
                // succeed.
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

        private void atribuiValoresOriginais()
        {
            // The foreign-currency document's amounts take priority when one is attached. The
            // total is their sum, so 1000 principal and 50 interest give 1050.
            ValorPrincipalOriginal = ContaAPagar.DocumentoEmMoedaEstrangeira == null ? ContaAPagar.ValorPrincipal : ContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal;
            ValorDosJurosProvisionadosOriginal = ContaAPagar.DocumentoEmMoedaEstrangeira == null ? ContaAPagar.ValorDosJurosProvisionados : ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros;
            ValorTotalOriginal = ValorPrincipalOriginal + ValorDosJurosProvisionadosOriginal;
        }
        private void valida()
        {
            // Messages accumulate line by line, and one exception is thrown at the end if any
            // exist.
            var builder = new StringBuilder();

            if (ContaAPagar.IdEmpresa == 0) builder.AppendLine("Selecione o sacado!");
            if (ContaAPagar.IdFornecedor == 0) builder.AppendLine("Selecione o fornecedor!");
            // Applies only to titles with the blocking parameter on, a supplier found in the
            // cache, a CpfCnpj equal to this literal, and a supplier not marked foreign.
            if (ContaAPagar.Tipo == "Titulo" && IsBloquearFornecedoresSemCnpjCpf && Fornecedor != null && Fornecedor.CpfCnpj == "00000000000000" && !Fornecedor.IsEstrangeiro) builder.AppendLine("O fornecedor não possui CNPJ/CPF!");
            // The date must be present and later than DateTime.MinValue. The next check also
            // rejects dates at or before SqlDateTime.MinValue, 1753-01-01, which SQL datetime
            // cannot store.
            bool dataEmissaoValida = ContaAPagar.DataEmissao != null && ContaAPagar.DataEmissao > DateTime.MinValue;
            if (!dataEmissaoValida) builder.AppendLine("Data de emissão não informada!");
            if (dataEmissaoValida && ContaAPagar.DataEmissao <= (DateTime)SqlDateTime.MinValue) builder.AppendLine("Data de emissão inválida!");
            if (IsUnidadeDeNegocioVisivel && ContaAPagar.IdUnidadeDeNegocio == null) builder.AppendLine("Unidade de negócio não informada!");

            if (IsNumeroDocumentoObrigatorio)
            {
                if (ContaAPagar.NumeroDocumento == null || ContaAPagar.NumeroDocumento.Trim().Length == 0)
                    builder.AppendLine("Número do documento não informado!");
            }

            if (NumeroDeParcelas == 0) builder.AppendLine("Informe o número de parcelas!");
            if (IsTipoDeDocumentoVisivel && ContaAPagar.CodigoDoTipoDeDocumento == null) builder.AppendLine("Tipo de documento não informado!");
            if (ContaAPagar.FormaDeCobranca == "Não especificado" && !IsPodeOmitirFormaDeCobranca) builder.AppendLine("Forma de cobrança não informada!");
            if (ContaAPagar.IdAnoAgricola == 0) builder.AppendLine(ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : "Ano de competência não cadastrado!");
            if (Tag1Obrigatoria && string.IsNullOrEmpty(ContaAPagar.Tag1)) builder.AppendLine($"{RotuloDaTag1.Replace(":", "").Replace("*", "")} não informado(a)!");
            if (Tag2Obrigatoria && string.IsNullOrEmpty(ContaAPagar.Tag2)) builder.AppendLine($"{RotuloDaTag2.Replace(":", "").Replace("*", "")} não informado(a)!");
            // An installment fails only when both amounts are zero or negative, so principal 0
            // with interest 10 passes.
            if (Parcelas.Any(c => c.ValorPrincipal <= 0M && c.ValorDosJurosProvisionados <= 0M))
                builder.AppendLine("Existem uma ou mais parcelas sem o valor informado!");

            bool parcelasOK = true;
            // With a positive limit, each due date must be on or after today plus that many days.
            // With min 5 and today the 10th, a due date on the 14th fails. A limit of 0 or less
            // disables the check.
            int min = ParametroDeSistemaCache.ValorDeParametroAsInt("LIMITE_MIN_DIAS_VENC_CONTAS_A_PAGAR");
            var data = DateTime.Today.AddDays(min);
            // Checks each installment in this order: missing due date, due before emission, below
            // the limit. It stops at the first problem, so at most one of these messages appears.
            foreach (var parcela in Parcelas)
            {
                if (parcela.DataVencimento <= DateTime.MinValue)
                {
                    builder.AppendLine("Há vencimentos não informado(s)!");
                    parcelasOK = false;
                    break;
                }

                if (dataEmissaoValida)
                {
                    var dataVencimento = parcela.DataVencimento;
                    if (dataVencimento < ContaAPagar.DataEmissao)
                    {
                        builder.AppendLine("Há vencimentos inferiores à emissão!");
                        parcelasOK = false;
                        break;
                    }
                }

                if (min <= 0 || parcela.DataVencimento >= data) continue;

                builder.AppendLine($"Há vencimentos abaixo do limite mínimo de {min} dias!");
                parcelasOK = false;
                break;
            }
            // Runs only when the loop above found nothing. It compares neighbours and reports a
            // 1-based position, so due dates 10, 20, 15 give "Parcela 3".
            if (parcelasOK)
            {
                for (int i = 1; i < Parcelas.Count; i++)
                {
                    if (Parcelas[i].DataVencimento < Parcelas[i - 1].DataVencimento)
                    {
                        builder.AppendLine($"Parcela {i + 1} fora da ordem cronológica!");
                        break;
                    }
                }
            }

            decimal totalValorPrincipalParcelas = Parcelas.Select(p => p.ValorPrincipal).Sum();
            // For an account tied to an invoice, the installment principals must add up to exactly
            // ValorNotaFiscal.
            if (ContaAPagar.IdNotaFiscal > 0 && totalValorPrincipalParcelas != ContaAPagar.ValorNotaFiscal)
                builder.AppendLine("O valor total das parcelas não pode ser diferente do valor da integração!");

            if (IsDesdobramento)
            {
                // When IdMoeda is 1 the account's own amounts are compared. Otherwise the
                // foreign-currency document's amounts are compared against the captured originals.
                if (ContaAPagar.IdMoeda == 1)
                {
                    if (ContaAPagar.ValorPrincipal != ValorPrincipalOriginal)
                        builder.AppendLine($"O valor principal das parcelas não corresponde ao valor principal da conta original!");

                    if (ContaAPagar.ValorDosJurosProvisionados != ValorDosJurosProvisionadosOriginal)
                        builder.AppendLine($"O valor dos juros das parcelas não corresponde ao valor dos juros da conta original!");
                }
                else
                {
                    if (ContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal != ValorPrincipalOriginal)
                        builder.AppendLine($"O valor principal das parcelas não corresponde ao valor principal da conta original!");

                    if (ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros != ValorDosJurosProvisionadosOriginal)
                        builder.AppendLine($"O valor dos juros das parcelas não corresponde ao valor dos juros da conta original!");
                }
            }

            // Any provisioned interest across the installments requires both the debit and the
            // credit provision accounts.
            var totalProvisaoJuros = Parcelas.Select(parcela => parcela.ValorDosJurosProvisionados).Sum();
            if (totalProvisaoJuros > 0M && ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == 0)
                builder.AppendLine("É necessário informar a conta de débito da provisão de juros!");
            if (totalProvisaoJuros > 0M && ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == 0)
                builder.AppendLine("É necessário informar a conta de crédito da provisão de juros!");

            if (IsPreenchimentoObrigatorioDasObservacoes && string.IsNullOrEmpty(ContaAPagar.Observacoes)) builder.AppendLine("Observações não informadas!");
            if (IsContemDespesasAReembolsar && (ContaAPagar.IdNotaDeDebito == null || ContaAPagar.IdNotaDeDebito == 0)) builder.AppendLine("Informe o número da nota de débito para lançamento das despesas a reembolsar!");

            // Both exchange rates must be positive whenever a foreign-currency document is
            // attached.
            if (ContaAPagar.DocumentoEmMoedaEstrangeira != null)
            {
                if (ContaAPagar.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial <= 0M) builder.AppendLine("Taxa de câmbio inicial inválida!");
                if (ContaAPagar.DocumentoEmMoedaEstrangeira.TaxaDeCambioFinal <= 0M) builder.AppendLine("Taxa de câmbio final inválida!");
            }

            // Only an empty builder lets validation pass.
            if (builder.Length > 0)
                throw new Exception(builder.ToString());
        }

        #region Variáveis de Instância
        /// <summary>
        /// Backing fields for the view-model-only values. The ContaAPagar-backed properties have no
        /// fields of their own.
        /// </summary>
        private decimal valorPrincipalOriginal;
        private decimal valorDosJurosProvisionadosOriginal;
        private decimal valorTotalOriginal;
        private decimal totalValorPrincipal;
        private int numeroDeParcelas;
        #endregion
    }
}
