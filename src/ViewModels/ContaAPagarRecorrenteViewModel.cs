/*
 * Collects the data of one supplier bill plus a recurrence count, a first installment number and a
 * frequency, and sends them in one request that lists one installment per recurrence. The property
 * setters write straight into the Lancamento DTO and call notify for the bound view. IdEmpresa,
 * IdFornecedor, DataEmissao and IdAnoAgricola also fill in the names and related ids that go with
 * them. Salva runs valida first. It then expands the count into Recorrencias through Vencimento,
 * lets the view move weekend dates, copies the bill's header into the accounting entry and calls
 * the service. The view is closed only after that call returns; any exception is shown by the view
 * and leaves it open.
 */
using Constants.VO;
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Screen model for a recurring supplier bill (FEditaContaAPagarRecorrente): one payable per
    /// recurrence, the first due on DataVencimento and each next one a frequency step later.
    /// </summary>
    public class ContaAPagarRecorrenteViewModel : VmBase
    {
        /// <summary>
        /// The screen behind this model, used for the supplier picker, the weekend-date dialog,
        /// history rebuilding, cursors, messages and closing.
        /// </summary>
        private readonly IContaAPagarRecorrenteView view;
        /// <summary>
        /// How many installments Salva generates; it starts at 0, which valida rejects, so the user
        /// must always set it.
        /// </summary>
        private int recorrencia;
        /// <summary>
        /// Installment number of the first recurrence; later ones add 1 each, so 3 with four
        /// recurrences gives "3", "4", "5" and "6".
        /// </summary>
        private int parcelaInicial = 1;
        /// <summary>
        /// Chosen frequency text, read by Vencimento; it is kept here rather than in Lancamento
        /// until Salva copies it across.
        /// </summary>
        private string frequencia;

        public ContaAPagarRecorrenteViewModel(IContaAPagarRecorrenteView view, LancamentoDeContasAPagarRecorrentesDTO lancamento, string frequencia)
        {
            this.view = view;
            Lancamento = lancamento;
            // Creating an empty accounting entry up front means the setters that write its company
            // and year, and Salva's check of its Partidas, always have an object to work on.
            if (Lancamento.LancamentoContabil == null) Lancamento.LancamentoContabil = new LancamentoContabilDTO();
            // A null frequency falls back to the first entry of Frequencias, which is "Semanal".
            this.frequencia = frequencia ?? Frequencias.First();
        }

        public LancamentoDeContasAPagarRecorrentesDTO Lancamento { get; }
        public ContasAPagarDTO ContasInseridas { get; private set; } = new ContasAPagarDTO();

        /// <summary>
        /// A new list is built on each read; any text not matched in Vencimento is handled there
        /// like "Mensal".
        /// </summary>
        public List<string> Frequencias => new List<string> { "Semanal", "Quinzenal", "Mensal", "Bimestral", "Trimestral", "Semestral", "Anual" };
        public ExtendedBindingList<LookupItem> AnosAgricolas => new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(AnoAgricolaCache.AnosAgricolasAtivos));
        public List<string> ValoresDaTag1 => valoresDaTag("Contas a pagar - Tag 1");
        public List<string> ValoresDaTag2 => valoresDaTag("Contas a pagar - Tag 2");
        public List<TipoDeDocumentoLCDPRVO> TiposDeDocumentos => TipoDeDocumentoLCDPRVO.Tipos();

        public bool IsUnidadeDeNegocioVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
        public bool IsAnoAgricolaVisivel => ParametroDeSistemaCache.IsVerticalAgricola;
        public bool Tag1Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null;
        public bool Tag2Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null;
        public bool IsIRPFAtivado => ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        /// <summary>
        /// The document type is asked for only when IRPF is on and the bill has no Origem; valida
        /// requires it under the same condition.
        /// </summary>
        public bool IsTipoDeDocumentoVisivel => IsIRPFAtivado && string.IsNullOrEmpty(Lancamento.Origem);
        /// <summary>
        /// The document number is mandatory only for titles, so switching Tipo changes this, which
        /// is why IsPrevisao and IsTitulo re-notify RotuloNumeroDocumento.
        /// </summary>
        public bool IsNumeroDocumentoObrigatorio => IsIRPFAtivado && ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO") && Lancamento.Tipo == "Titulo";
        public bool IsPreenchimentoObrigatorioDasObservacoes => ParametroDeSistemaCache.ValorDeParametroAsBool("OBSERVACOES_OBRIGATORIAS_EM_CONTAS_A_PAGAR");
        /// <summary>
        /// Permission 162 applies while the bill is a forecast and 1212 while it is a title, so the
        /// answer can change when Tipo flips.
        /// </summary>
        public bool IsTipoHabilitado => string.IsNullOrEmpty(Lancamento.Origem) && (Lancamento.IsPrevisao ? Login.PodeAcessar(162) : Login.PodeAcessar(1212));
        /// <summary>
        /// A bill still at "Não especificado" may always have its collection method changed;
        /// otherwise permission 1218 is needed.
        /// </summary>
        public bool IsAlteracaoDaFormaDeCobrancaPermitida => Lancamento.FormaDeCobranca == "Não especificado" || Login.PodeAcessar(1218);

        public string RotuloNumeroDocumento => !IsNumeroDocumentoObrigatorio ? "Documento:" : "Documento: *";
        public string RotuloObservacoes => !IsPreenchimentoObrigatorioDasObservacoes ? "Observações:" : "Observações: *";
        public string RotuloDaTag1 => rotuloDaTag("Contas a pagar - Tag 1", "Tag1");
        public string RotuloDaTag2 => rotuloDaTag("Contas a pagar - Tag 2", "Tag2");

        /// <summary>
        /// Returns null when no tag is associated, which lets the bound list show nothing.
        /// Otherwise the list starts with an empty string so the user can clear the choice,
        /// followed by the tag's values in their stored order.
        /// </summary>
        private static List<string> valoresDaTag(string associacao)
        {
            var tag = TagCache.ConsultaTagAssociada(associacao);
            if (tag == null) return null;
            var valores = new List<string> { string.Empty };
            valores.AddRange(tag.Valores.Select(v => v.Valor));
            return valores;
        }

        /// <summary>
        /// With an associated tag labelled "Safra" that is mandatory, this gives "Safra: *".
        /// Without a tag it gives the fallback, such as "Tag1".
        /// </summary>
        private static string rotuloDaTag(string associacao, string padrao)
        {
            var tag = TagCache.ConsultaAssociacao(associacao);
            return tag == null ? padrao : tag.Rotulo + (tag.Obrigatorio ? ": *" : ":");
        }

        public int IdEmpresa
        {
            get => Lancamento.IdEmpresa;
            set
            {
                if (IdEmpresa == value) return;
                Lancamento.IdEmpresa = value;
                // The company name is looked up again on every change and becomes null when the
                // cache has no such id. The accounting entry gets the same company id so the two
                // stay aligned.
                Lancamento.NomeDaEmpresa = EmpresaCache.Consulta(value)?.Nome;
                Lancamento.LancamentoContabil.IdEmpresa = value;
                notify(nameof(IdEmpresa));
            }
        }

        public int IdFornecedor
        {
            get => Lancamento.IdFornecedor;
            set
            {
                if (IdFornecedor == value) return;
                // Only active suppliers and employees are searched. An unknown id, including 0,
                // clears the id and the two name fields but leaves the other supplier-derived
                // fields as they were.
                var fornecedor = ClienteFornecedorCache.FornecedoresEFuncionariosAtivos.FirstOrDefault(f => f.Id == value);
                if (fornecedor == null)
                {
                    Lancamento.IdFornecedor = 0;
                    Lancamento.NomeDoFornecedor = null;
                    Lancamento.RazaoSocialENomeFantasiaDoFornecedor = null;
                }
                else
                    atribuiFornecedor(fornecedor);
                notify(nameof(NomeDoFornecedor));
                notify(nameof(IdFornecedor));
            }
        }

        /// <summary>
        /// The combined legal and trade name is preferred, and the plain name is shown when that is
        /// null.
        /// </summary>
        public string NomeDoFornecedor => Lancamento.RazaoSocialENomeFantasiaDoFornecedor ?? Lancamento.NomeDoFornecedor;

        public string DataEmissao
        {
            // Both a null date and DateTime.MinValue display as an empty box.
            get => Lancamento.DataEmissao.HasValue && Lancamento.DataEmissao != DateTime.MinValue ? Lancamento.DataEmissao.Value.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataEmissao, value, StringComparison.Ordinal)) return;
                Lancamento.DataEmissao = value.FormatAndParse();
                // The agricultural year is always recomputed from the new issue date. When no year
                // covers it, the id becomes 0 and valida reports it as missing.
                var anoAgricola = AnoAgricolaCache.Consulta(Lancamento.DataEmissao.Value);
                Lancamento.IdAnoAgricola = anoAgricola?.Id ?? 0;
                Lancamento.NomeDoAnoAgricola = anoAgricola?.AnoFormatado ?? string.Empty;
                notify(nameof(IdAnoAgricola));
                notify(nameof(NomeDoAnoAgricola));
                notify(nameof(DataEmissao));
            }
        }

        public string DataVencimento
        {
            get => Lancamento.DataVencimento != DateTime.MinValue ? Lancamento.DataVencimento.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataVencimento, value, StringComparison.Ordinal)) return;
                Lancamento.DataVencimento = value.FormatAndParse();
                // The base cash-flow date is kept equal to the base due date; the dates of each
                // installment are derived again from it in Salva.
                Lancamento.DataFluxoDeCaixa = Lancamento.DataVencimento;
                notify(nameof(DataVencimento));
            }
        }

        public string Frequencia
        {
            get => frequencia;
            set { if (frequencia == value) return; frequencia = value; notify(nameof(Frequencia)); }
        }

        public int Recorrencia
        {
            get => recorrencia;
            set { if (recorrencia == value) return; recorrencia = value; notify(nameof(Recorrencia)); }
        }

        public int ParcelaInicial
        {
            get => parcelaInicial;
            set { if (parcelaInicial == value) return; parcelaInicial = value; notify(nameof(ParcelaInicial)); }
        }

        public int IdAnoAgricola
        {
            get => Lancamento.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value) return;
                Lancamento.IdAnoAgricola = value;
                // An unknown id leaves an empty name. The accounting entry gets the year too,
                // though Salva copies it again whenever the entry has postings.
                Lancamento.NomeDoAnoAgricola = AnoAgricolaCache.Consulta(value)?.AnoFormatado ?? string.Empty;
                Lancamento.LancamentoContabil.IdAnoAgricola = value;
                notify(nameof(NomeDoAnoAgricola));
                notify(nameof(IdAnoAgricola));
            }
        }

        public string NomeDoAnoAgricola => Lancamento.NomeDoAnoAgricola;

        public string ValorDaTag1
        {
            get => Lancamento.Tag1;
            set { if (string.Equals(ValorDaTag1, value, StringComparison.Ordinal)) return; Lancamento.Tag1 = value; notify(nameof(ValorDaTag1)); }
        }

        public string ValorDaTag2
        {
            get => Lancamento.Tag2;
            set { if (string.Equals(ValorDaTag2, value, StringComparison.Ordinal)) return; Lancamento.Tag2 = value; notify(nameof(ValorDaTag2)); }
        }

        public int? CodigoDoTipoDeDocumento
        {
            get => Lancamento.CodigoDoTipoDeDocumento;
            set { if (Equals(CodigoDoTipoDeDocumento, value)) return; Lancamento.CodigoDoTipoDeDocumento = value; notify(nameof(CodigoDoTipoDeDocumento)); }
        }

        public bool IsPrevisao
        {
            // IsPrevisao and IsTitulo are two views of the single Tipo field, so setting either
            // one to false selects the other type.
            get => Lancamento.Tipo == "Previsao";
            set { if (IsPrevisao == value) return; Lancamento.Tipo = value ? "Previsao" : "Titulo"; notify(nameof(RotuloNumeroDocumento)); notify(nameof(IsPrevisao)); }
        }

        public bool IsTitulo
        {
            get => Lancamento.Tipo == "Titulo";
            set { if (IsTitulo == value) return; Lancamento.Tipo = value ? "Titulo" : "Previsao"; notify(nameof(RotuloNumeroDocumento)); notify(nameof(IsTitulo)); }
        }

        public void SelecionaFornecedor()
        {
            try
            {
                var fornecedor = view.SelecionaClienteFornecedor(ClienteFornecedorCache.FornecedoresEFuncionariosAtivos);
                // A cancelled pick or the supplier already set returns early, so the history is
                // not rebuilt and nothing is notified.
                if (fornecedor == null || fornecedor.Id == Lancamento.IdFornecedor) return;
                atribuiFornecedor(fornecedor);
                notify(nameof(IdFornecedor));
                notify(nameof(NomeDoFornecedor));
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        private void atribuiFornecedor(ClienteFornecedorDTO fornecedor)
        {
            Lancamento.IdFornecedor = fornecedor.Id;
            Lancamento.NomeDoFornecedor = fornecedor.Nome;
            Lancamento.RazaoSocialENomeFantasiaDoFornecedor = fornecedor.NomeENomeFantasia;
            Lancamento.NomeFantasiaDoFornecedor = fornecedor.NomeFantasia;
            // The ledger account depends on whether the record is a supplier or an employee.
            Lancamento.IdContaContabilFornecedor = fornecedor.IsFornecedor ? fornecedor.IdContaFornecedor : fornecedor.IdContaFuncionario;
            // The bill keeps its current collection method when the supplier has none of its own.
            Lancamento.FormaDeCobranca = fornecedor.FormaDeCobranca ?? Lancamento.FormaDeCobranca;
            notify(nameof(IsAlteracaoDaFormaDeCobrancaPermitida));
            view.MontaHistorico();
            view.AtualizaFornecedorNoLancamentoContabil();
        }

        /// <summary>The due date of the recurrence indice (0 = the first) at the chosen frequency.</summary>
        public DateTime Vencimento(int indice)
        {
            // Each date is computed from the base due date rather than chained from the previous
            // one. For example, for 31/01 at "Mensal", index 1 gives the end of February
            // (AddMonths clamps the day) and index 2 gives 31/03. For "Semanal", index 3 adds 21
            // days.
            var d = Lancamento.DataVencimento;
            switch (Frequencia)
            {
                case "Semanal": return d.AddDays(7 * indice);
                // A fortnight here is a fixed 15 days, not half a month.
                case "Quinzenal": return d.AddDays(15 * indice);
                case "Bimestral": return d.AddMonths(2 * indice);
                case "Trimestral": return d.AddMonths(3 * indice);
                case "Semestral": return d.AddMonths(6 * indice);
                case "Anual": return d.AddYears(indice);
                default: return d.AddMonths(indice);
            }
        }

        public void Salva()
        {
            try
            {
                // Must run first: the accounting block further down reads DataEmissao.Value, which
                // valida has guaranteed is set.
                valida();

                Lancamento.Frequencia = Frequencia;
                // The installment list is rebuilt from scratch on every attempt, so an earlier
                // attempt that was cancelled or failed leaves nothing behind. The due date and the
                // cash-flow date start out equal for each recurrence.
                Lancamento.Recorrencias = Enumerable.Range(0, Recorrencia).Select(i => new LancamentoDeContasAPagarRecorrentesDTO.RecorrenciaDTO
                {
                    NumeroParcela = (ParcelaInicial + i).ToString(),
                    DataVencimento = Vencimento(i),
                    DataFluxoDeCaixa = Vencimento(i),
                }).ToList();

                if (ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana)
                {
                    // Each weekend installment is offered to the view in turn, and the adjusted
                    // date replaces both its due date and its cash-flow date.
                    foreach (var r in Lancamento.Recorrencias.Where(r => r.DataVencimento.IsSabadoOuDomingo()))
                    {
                        var data = view.AjustaDataDeVencimento(r.DataVencimento);
                        // A null answer from the view cancels the whole save: the view stays open
                        // and the finally block restores the cursor.
                        if (!data.HasValue) return;
                        r.DataVencimento = r.DataFluxoDeCaixa = data.Value;
                        // If the chosen date still falls on a weekend and the parameter does not
                        // accept that, the save fails with this message.
                        if (r.DataVencimento.IsSabadoOuDomingo() && !ParametroDeSistemaCache.IsAceitarVencimentosDeContasAPagarEmFinalDeSemana)
                            throw new Exception("Vencimento em final de semana não permitido!");
                    }
                }

                // The accounting header is filled only when there are postings, so an entry with
                // none is sent unchanged.
                if (Lancamento.LancamentoContabil.Partidas.Any())
                {
                    // The reference date is the issue date marked as UTC, with the clock value
                    // left as it is.
                    Lancamento.LancamentoContabil.DataReferencia = DateTime.SpecifyKind(Lancamento.DataEmissao.Value, DateTimeKind.Utc);
                    Lancamento.LancamentoContabil.IdEmpresa = Lancamento.IdEmpresa;
                    Lancamento.LancamentoContabil.IdAnoAgricola = Lancamento.IdAnoAgricola;
                    Lancamento.LancamentoContabil.IsPrevisao = Lancamento.Tipo == "Previsao";
                    Lancamento.LancamentoContabil.NumeroDocumento = Lancamento.NumeroDocumento;
                    Lancamento.LancamentoContabil.Origem = "ContasAPagar";
                    Lancamento.LancamentoContabil.Valor = Lancamento.ValorPrincipal;
                }

                view.showWaitCursor();
                // A single call for all installments. Its result is kept in ContasInseridas for
                // whoever opened the screen and is denormalized before the view closes with true.
                ContasInseridas = Financeiro.SalvaContasAPagarRecorrentes(Login.SessionId, Lancamento);
                ContasInseridas.Denormaliza();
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

        /// <summary>
        /// Every failed rule adds one line, so the user sees all the problems at once in a single
        /// exception message.
        /// </summary>
        private void valida()
        {
            var builder = new StringBuilder();
            if (Lancamento.IdEmpresa == 0) builder.AppendLine("Selecione o sacado!");
            if (Lancamento.IdFornecedor == 0) builder.AppendLine("Selecione o fornecedor!");
            // A null date and DateTime.MinValue both count as not filled.
            if (Lancamento.DataEmissao == null || Lancamento.DataEmissao <= DateTime.MinValue) builder.AppendLine("Data de emissão não informada!");
            if (Lancamento.DataVencimento <= DateTime.MinValue) builder.AppendLine("Data de vencimento não informada!");
            else if (Lancamento.DataEmissao > Lancamento.DataVencimento) builder.AppendLine("Data de vencimento anterior à data de emissão!");
            if (Recorrencia <= 0) builder.AppendLine("Informe o número de recorrências!");
            if (Lancamento.ValorPrincipal <= 0M) builder.AppendLine("Valor não informado!");
            if (IsUnidadeDeNegocioVisivel && Lancamento.IdUnidadeDeNegocio == null) builder.AppendLine("Unidade de negócio não informada!");
            if (IsNumeroDocumentoObrigatorio && string.IsNullOrWhiteSpace(Lancamento.NumeroDocumento)) builder.AppendLine("Número do documento não informado!");
            if (IsTipoDeDocumentoVisivel && Lancamento.CodigoDoTipoDeDocumento == null) builder.AppendLine("Tipo de documento não informado!");
            if (Lancamento.FormaDeCobranca == "Não especificado" && !Login.PodeAcessar(1097)) builder.AppendLine("Forma de cobrança não informada!");
            // The wording depends on the agricultural-vertical parameter, but the rule is the same
            // either way: an id of 0 fails.
            if (Lancamento.IdAnoAgricola == 0) builder.AppendLine(ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : "Ano de competência não cadastrado!");
            if (IsPreenchimentoObrigatorioDasObservacoes && string.IsNullOrEmpty(Lancamento.Observacoes)) builder.AppendLine("Observações não informadas!");
            // Throwing here stops Salva before any recurrence is built or any service is called.
            if (builder.Length > 0) throw new Exception(builder.ToString());
        }
    }
}
