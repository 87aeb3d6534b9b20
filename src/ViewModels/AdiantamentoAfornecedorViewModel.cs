/*
 * A view model that edits one supplier-advance DTO in place for a form. Property setters write
 * straight into the DTO, recompute linked fields and raise change notifications. Computed flags
 * read system parameters and login permissions to decide which types and fields the form offers
 * and requires. Salva runs valida, then the accounting classification's own validation for
 * "Outros", stamps user and time, sends the DTO to the service and closes the view. A clone taken
 * at construction keeps the saved amount and order link, so the order-limit check in valida does
 * not count this advance twice.
 */
using Facilities.Caches;
using IxsaVan.contabil.ViewModels;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvoVo.ViewModels
{
    public class AdiantamentoAFornecedorViewModel : VmBase
    {
        private readonly IAdiantamentoAFornecedorView view;
        /// <summary>
        /// The caller's DTO, edited in place: every property reads and writes it directly, so the
        /// caller's object carries the edits even when the form is closed without saving.
        /// </summary>
        private readonly DataTransfer.DTO.AdiantamentoAFornecedorDTO adiantamento;
        /// <summary>
        /// Snapshot taken in the constructor before any edit; valida reads it only to learn the
        /// previously saved value and order of this advance.
        /// </summary>
        private readonly DataTransfer.DTO.AdiantamentoAFornecedorDTO cloneDoAdiantamento;
        /// <summary>
        /// Supplies the debit account for the IRPF lookup, the supplier name for GeraHistorico, the
        /// company for the property list and the holder for the purchase-order query.
        /// </summary>
        private readonly DataTransfer.DTO.ContaDeAdiantamentoDTO conta;
        /// <summary>
        /// Created on first read of ClassificacaoVM and reused afterwards.
        /// </summary>
        private ClassificacaoContabilViewModel classificacaoVM;
        /// <summary>
        /// Cached result of the ImovelRural lookup; the IdImovelRural setter resets it to null so
        /// the next read searches again.
        /// </summary>
        private DataTransfer.DTO.ImoveisRuraisDTO.Item imovelRural;

        public bool IsModoConsulta { get; }
        public bool IsVerticalAgricola => Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsIrpfAtivado => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        public bool IsImovelRuralObrigatorio => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IMOVEL_RURAL_OBRIGATORIO");
        /// <summary>
        /// A zero id means the advance has not been saved yet; Salva writes the id returned by the
        /// service back into the DTO.
        /// </summary>
        public bool IsInclusao => adiantamento.Id == 0;
        public bool IsAutoriaVisivel => adiantamento.IdUsuario > 0;
        public bool IsAdiantamentoEmDinheiroPermitido => Facilities.classes.Login.PodeAcessar(94);
        /// <summary>
        /// Fuel advances need both the agricultural vertical and their own permission.
        /// </summary>
        public bool IsAdiantamentoEmCombustivelPermitido => IsVerticalAgricola && Facilities.classes.Login.PodeAcessar(95);
        public bool IsAdiantamentoOutrosPermitido => Facilities.classes.Login.PodeAcessar(96);
        public bool IsAdiantamentoEmDinheiro => adiantamento.Tipo == "Dinheiro";
        public bool IsAdiantamentoEmCombustivel => adiantamento.Tipo == "Combustível";
        public bool IsAdiantamentoOutros => adiantamento.Tipo == "Outros";
        public bool IsUnidadeDeNegocio1Visivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("INCLUIR_ADIANTAMENTOS_NO_RESULTADO_REGIME_DE_CAIXA") || Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
        public bool IsUtilizaContasCorrentesCorporativas { get => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS"); }
        public bool IsContaContabilVisivel => IsAdiantamentoOutros;
        /// <summary>
        /// True only when IRPF is active and the debit account maps to an IRPF account marked as
        /// result; any null along that chain gives false.
        /// </summary>
        public bool IsImovelRuralVisivel => ContaIRPFDebito?.IsResultado == true;
        public bool IsOrdemDeCompraObrigatoria => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("EXIGIR_OC_ADIANTAMENTOS_FORNECEDORES");

        /// <summary>
        /// Builds the list anew on each read. It starts with an empty entry, so the form can show
        /// no type selected, and valida rejects an empty type. The other entries appear only when
        /// the user holds the matching permission.
        /// </summary>
        public List<string> Tipos
        {
            get
            {
                var tipos = new List<string>();
                tipos.Add(string.Empty);

                if (this.IsAdiantamentoEmDinheiroPermitido)
                {
                    tipos.Add("Dinheiro");
                }

                if (this.IsAdiantamentoEmCombustivelPermitido)
                {
                    tipos.Add("Combustível");
                }

                if (this.IsAdiantamentoOutrosPermitido)
                {
                    tipos.Add("Outros");
                }

                return tipos;
            }
        }
        public List<DataTransfer.DTO.UnidadeDeNegocioDTO> UnidadesMae => Cache.UnidadeDeNegocioCache.UnidadesMaesAtivas;
        public List<DataTransfer.DTO.ItemDeEstoqueDTO> Combustiveis => Cache.ItemDeEstoqueCache.Combustiveis;
        /// <summary>
        /// Keeps only active accounts of the four listed kinds, sorted by description; the filter
        /// runs again on every read.
        /// </summary>
        public List<DataTransfer.DTO.ContaCorrenteDTO> ContasCorrentes => CacheLocal.ContasCorrentesPermitidas
            .Where(c => c.IsAtiva && (c.TipoDeConta == "DINHEIRO" || c.TipoDeConta == "BANCO CONTA MOVIMENTO" || c.TipoDeConta == "PASSIVO" || c.TipoDeConta == "COMPENSAÇÃO"))
            .OrderBy(c => c.Descricao)
            .ToList();
        public List<DataTransfer.DTO.LocalDeArmazenagemDTO> LocaisDeArmazenagem => Cache.LocalDeArmazenagemCache.LocaisPermitidos.Where(l => l.ArmazenaCombustivel).OrderBy(l => l.Nome).ToList();
        public List<DataTransfer.DTO.AnoAgricolaDTO> AnosAgricolas => Cache.AnoAgricolaCache.AnosAgricolas;
        public string Tipo
        {
            get => adiantamento.Tipo;
            // Besides the three type flags, the setter copies the current Valor into the
            // classification, so switching to "Outros" starts the classification with the amount
            // already typed. Reading ClassificacaoVM here creates it if needed.
            set
            {
                if (string.Equals(Tipo, value, StringComparison.Ordinal))
                {
                    return;
                }

                adiantamento.Tipo = value;
                this.notify(nameof(IsAdiantamentoEmDinheiro));
                this.notify(nameof(IsAdiantamentoEmCombustivel));
                this.notify(nameof(IsAdiantamentoOutros));
                this.ClassificacaoVM.Valor = adiantamento.Valor;

                this.notifyProperty(() => Tipo);
            }
        }
        public int? IdItemDeEstoque
        {
            get => adiantamento.IdItemDeEstoque;
            set
            {
                if(IdItemDeEstoque == value)
                {
                    return;
                }

                adiantamento.IdItemDeEstoque = value;

                this.notifyProperty(() => IdItemDeEstoque);
            }
        }
        public string Data
        {
            // DateTime.MinValue stands for an empty date and is shown as an empty string.
            get => adiantamento.Data != DateTime.MinValue ? adiantamento.Data.ToString("dd/MM/yyyy") : string.Empty;
            // The setter parses the text, then looks up the agricultural year that holds the date.
            // When no year matches, IdAnoAgricola becomes 0, which valida reports as missing.
            // IdAnoAgricola is notified because it changed without going through its own setter.
            set
            {
                if (string.Equals(Data, value, StringComparison.Ordinal))
                {
                    return;
                }

                adiantamento.Data = value.FormatAndParse();
                adiantamento.IdAnoAgricola = Cache.AnoAgricolaCache.Consulta(adiantamento.Data)?.Id ?? 0;
                this.notify(nameof(IdAnoAgricola));

                this.notifyProperty(() => Data);
            }
        }
        public int IdAnoAgricola
        {
            get => adiantamento.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                {
                    return;
                }

                adiantamento.IdAnoAgricola = value;

                this.notifyProperty(() => IdAnoAgricola);
            }
        }
        public string NumeroDocumento
        {
            get => adiantamento.NumeroDocumento;
            set
            {
                if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal))
                {
                    return;
                }

                adiantamento.NumeroDocumento = value;

                this.notifyProperty(() => NumeroDocumento);
            }
        }
        public int? IdLocalDeArmazenagem
        {
            get => adiantamento.IdLocalArmazenagem;
            set
            {
                if(IdLocalDeArmazenagem == value)
                {
                    return;
                }

                adiantamento.IdLocalArmazenagem = value;

                this.notifyProperty(() => IdLocalDeArmazenagem);
            }
        }
        public decimal PrecoUnitario
        {
            get => adiantamento.PrecoUnitario;
            // Recomputes Valor as quantity times price rounded to 2 decimals: 150.5 × 5.789 =
            // 871.2445 gives 871.24.
            set
            {
                if (PrecoUnitario == value)
                {
                    return;
                }

                adiantamento.PrecoUnitario = value;
                adiantamento.Valor = Math.Round(adiantamento.Quantidade * adiantamento.PrecoUnitario, 2);

                this.notifyProperty(() => PrecoUnitario);
            }
        }
        public decimal Quantidade
        {
            get => adiantamento.Quantidade;
            // Same recomputation as PrecoUnitario, so Valor always follows the last change to
            // either factor.
            set
            {
                if(Quantidade == value)
                {
                    return;
                }

                adiantamento.Quantidade = value;
                adiantamento.Valor = Math.Round(adiantamento.Quantidade * adiantamento.PrecoUnitario, 2);

                this.notifyProperty(() => Quantidade);
            }
        }
        public decimal Valor
        {
            get => adiantamento.Valor;
            // Valor drives other fields only for two types. For fuel it recomputes the unit price
            // to 4 decimals: 871.24 / 150.5 = 5.78897… gives 5.7890. A zero quantity leaves the
            // price unchanged, which avoids a division by zero. For "Outros" the amount goes to
            // the classification; for "Dinheiro" only the DTO changes.
            set
            {
                if (Valor == value)
                {
                    return;
                }

                adiantamento.Valor = value;

                switch (adiantamento.Tipo)
                {
                    case "Combustível":
                        if (adiantamento.Quantidade > 0m)
                        {
                            adiantamento.PrecoUnitario = Math.Round(adiantamento.Valor / adiantamento.Quantidade, 4);
                            this.notify(nameof(PrecoUnitario));
                        }
                        break;
                    case "Outros":
                        ClassificacaoVM.Valor = adiantamento.Valor;
                        break;
                }

                this.notifyProperty(() => Valor);
            }
        }
        public string Historico
        {
            get => adiantamento.Historico;
            set
            {
                if (string.Equals(Historico, value, StringComparison.Ordinal))
                {
                    return;
                }

                adiantamento.Historico = value;

                this.notifyProperty(() => Historico);
            }
        }
        public int? IdContaCorrente
        {
            get => adiantamento.IdContaCorrente;
            set
            {
                if(IdContaCorrente == value)
                {
                    return;
                }

                adiantamento.IdContaCorrente = value;

                this.notifyProperty(() => IdContaCorrente);
            }
        }
        public int? IdUnidadeDeNegocio
        {
            get => adiantamento.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeDeNegocio == value)
                {
                    return;
                }

                adiantamento.IdUnidadeDeNegocio = value;

                notifyProperty(() => IdUnidadeDeNegocio);
            }
        }
        public int? IdImovelRural
        {
            get => adiantamento.IdImovelRural;
            // The cached property is cleared before the new id is stored, so the description
            // notified next is looked up for the new id rather than the old one.
            set
            {
                if (IdImovelRural == value)
                {
                    return;
                }

                imovelRural = null;
                adiantamento.IdImovelRural = value;

                notify(nameof(DescricaoDoImovelRural));
                
                notifyProperty(() => IdImovelRural);
            }
        }
        public string DescricaoDoImovelRural => ImovelRural == null ? null : string.Format("{0} - {1}", ImovelRural.Id, ImovelRural.Nome);
        public string RotuloImovelRural => IsImovelRuralObrigatorio ? "Imóvel: *" : "Imóvel:";
        public string RotuloOrdemDeCompra => IsOrdemDeCompraObrigatoria ? "Ordem de compra: *" : "Ordem de compra:";
        /// <summary>
        /// Null when no order is linked; the pedido number is shown only when the order has one.
        /// </summary>
        public string DescricaoDaOrdemDeCompra 
            => adiantamento.OrdemDeCompra == null
                ? null
                : string.IsNullOrWhiteSpace(adiantamento.OrdemDeCompra.NumeroDoPedido)
                    ? string.Format("Ordem {0} - Valor da ordem R$ {1:#,###0.00} - Valor dos adiantamentos R$ {2:#,##0.00}", adiantamento.OrdemDeCompra.Id, adiantamento.OrdemDeCompra.ValorTotal, adiantamento.OrdemDeCompra.ValorTotalDosAdiantamentos)
                    : string.Format("Ordem {0} - Pedido {1} - Valor da ordem R$ {2:#,###0.00} - Valor dos adiantamentos R$ {3:#,#00.00}", adiantamento.OrdemDeCompra.Id, adiantamento.OrdemDeCompra.NumeroDoPedido, adiantamento.OrdemDeCompra.ValorTotal, adiantamento.OrdemDeCompra.ValorTotalDosAdiantamentos);
        /// <summary>
        /// Null until Salva stamps a user id on the advance.
        /// </summary>
        public string Autoria => adiantamento.IdUsuario == 0 ? null : string.Format("Realizado por {0} em {1:dd/MM/yyyy HH:mm}", adiantamento.NomeDoUsuario, adiantamento.DataEHora);
        public ClassificacaoContabilViewModel ClassificacaoVM
        {
            // Built once from the DTO's classification and the consult mode; Notifica is called
            // only at creation, not on later reads.
            get
            {
                if (classificacaoVM != null)
                {
                    return classificacaoVM;
                }

                classificacaoVM = new ClassificacaoContabilViewModel(view, IsModoConsulta, adiantamento.ClassificacaoContabil);
                classificacaoVM.Notifica();

                return classificacaoVM;
            }
        }
        public DataTransfer.DTO.AnoAgricolaDTO AnoAgricola => Cache.AnoAgricolaCache.Consulta(adiantamento.IdAnoAgricola);
        public DataTransfer.DTO.ItemDeEstoqueDTO ItemDeEstoque => Cache.ItemDeEstoqueCache.Consulta(adiantamento.IdItemDeEstoque);
        public DataTransfer.DTO.ContaContabilDTO ContaContabilDebito => Cache.ContaContabilCache.ConsultaContaPorId(conta.IdContaContabil);
        /// <summary>
        /// Null when IRPF is off or the debit account has no IRPF account; otherwise the mapped
        /// account comes from the cache.
        /// </summary>
        public DataTransfer.DTO.ContaIRPFDTO ContaIRPFDebito => !IsIrpfAtivado || ContaContabilDebito?.IdContaIRPF == null ? null : Cache.ContaIRPFCache.ConsultaContaPorId(ContaContabilDebito.IdContaIRPF);
        public DataTransfer.DTO.ImoveisRuraisDTO.Item ImovelRural
        {
            get
            {
                if (imovelRural != null)
                {
                    return imovelRural;
                }

                // A null id is turned into 0 for the search. A null result is not cached, so every
                // read repeats the search until a match is found.
                imovelRural = CacheLocal.ImoveisRurais.Itens.FirstOrDefault(c => c.Id == adiantamento.IdImovelRural.GetValueOrDefault());

                return imovelRural;
            }
        }
        public AdiantamentoAFornecedorViewModel(IAdiantamentoAFornecedorView view, DataTransfer.DTO.AdiantamentoAFornecedorDTO adiantamento, DataTransfer.DTO.ContaDeAdiantamentoDTO conta, bool isModoConsulta)
        {
            this.view = view;
            this.adiantamento = adiantamento;
            this.conta = conta;
            this.IsModoConsulta = isModoConsulta;
            // The clone has to happen here, before any setter runs, or it would hold edited
            // values.
            this.cloneDoAdiantamento = adiantamento.Clona();
        }
        /// <summary>
        /// Writes through the Historico setter, so the form is notified. An empty or unknown type
        /// leaves the history unchanged. For fuel, the quantity shows up to two decimals and the
        /// price exactly two; a missing fuel item gives an empty name.
        /// </summary>
        public void GeraHistorico()
        {
            switch (adiantamento.Tipo)
            {
                case "Dinheiro":
                case "Outros":
                    this.Historico = "ADIANTAMENTO A " + conta.NomeFantasiaDoFornecedor;
                    return;
                case "Combustível":
                    this.Historico = string.Format("ADIANTAMENTO DE {0:#,##0.##} LITROS DE {1} A R$ {2:0.00}/LITRO A {3}", adiantamento.Quantidade, this.ItemDeEstoque?.Nome, adiantamento.PrecoUnitario, conta.NomeFantasiaDoFornecedor);
                    return;
            }
        }
        /// <summary>
        /// Loads the properties enabled for the account's company, wraps them in a selectable list
        /// and lets the user pick one. Cancelling returns before any change. A pick goes through
        /// the IdImovelRural setter, which clears the cache and refreshes the description.
        /// </summary>
        public void SelecionaImovelRural()
        {
            try
            {
                view.showWaitCursor();

                var imoveisRuraisDTO = WebserviceClients.Services.Imobilizado.ListaImoveisHabilitadosParaLancamentos(Facilities.classes.Login.SessionId, conta.IdEmpresa);
                var selectableListFactory = new Domain.selectable.ExtendedSelectableListFactory();
                var selectableList = selectableListFactory.Create(imoveisRuraisDTO.Itens, null);

                var itemSelecionado = view.SelecionaItem("Selecione o imóvel", selectableList);
                if (itemSelecionado == null)
                {
                    return;
                }

                IdImovelRural = itemSelecionado.Id;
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
        /// Clears the property through the setter so the cached item and the description are reset
        /// too.
        /// </summary>
        public void DesvinculaImovelRural()
        {
            try
            {
                IdImovelRural = null;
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
        /// Any failure, whether from validation, the classification or the service, is shown as a
        /// message and leaves the view open. The view closes only after a successful save.
        /// </summary>
        public void Salva()
        {
            try
            {
                // valida throws a single exception that lists every problem found, so the user
                // sees all of them at once.
                this.valida();

                if(adiantamento.Tipo == "Outros")
                {
                    ClassificacaoVM.Valida();
                }

                // Author and timestamp are set on the client just before sending, which also makes
                // Autoria non-null from here on.
                adiantamento.IdUsuario = Facilities.classes.Login.IdUsuario;
                adiantamento.DataEHora = DateTime.Now;

                view.showWaitCursor();
                var identificadorDTO = WebserviceClients.Services.Financeiro2.SalvaAdiantamentoAFornecedor(Facilities.classes.Login.SessionId, adiantamento);
                // Id and TimeStamp are copied back, so IsInclusao turns false and a later save of
                // the same DTO carries the server's identifiers.
                adiantamento.Id = identificadorDTO.Id;
                adiantamento.TimeStamp = identificadorDTO.TimeStamp;

                if (adiantamento.Tipo == "Combustível")
                {
                    // Stores the fuel item as a user preference after a fuel save.
                    Facilities.classes.Login.SetPreferencia("ADIANTAMENTO_ID_ITEM_DE_ESTOQUE", adiantamento.IdItemDeEstoque);
                }

                this.view.Fecha(true);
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
        public void VinculaOrdemDeCompra()
        {
            try
            {
                view.showWaitCursor();
                // Fetches the supplier holder's purchase orders over REST and denormalizes them
                // before they are shown.
                var ordensDTO = WebserviceClients.Rest.RestClient.Get<DataTransfer.DTO.OrdensDeComprasDTO>("ComprasAPI/OrdensDeCompras/OrdensDoFornecedor", this.conta.IdTitular);
                ordensDTO.Denormaliza();
                // The cursor is restored before the selection dialog so the user is not left with
                // a wait cursor while choosing; the finally block restores it again in every case.
                view.showDefaultCursor();

                var ordemDeCompraSelecionada = view.SelecionaOrdemDeCompra(ordensDTO);

                if (ordemDeCompraSelecionada == null)
                {
                    return;
                }

                // Copies only the four fields the description and the order-limit check need; the
                // order total is taken from its current value in local currency.
                adiantamento.OrdemDeCompra = new DataTransfer.DTO.AdiantamentoAFornecedorDTO.OrdemDeCompraDTO 
                {
                    Id = ordemDeCompraSelecionada.Id, 
                    NumeroDoPedido = ordemDeCompraSelecionada.NumeroDoPedido, 
                    ValorTotal = ordemDeCompraSelecionada.ValorAtualEmMoedaCorrente,
                    ValorTotalDosAdiantamentos = ordemDeCompraSelecionada.ValorTotalDosAdiantamentos
                };
                
                notify(nameof(DescricaoDaOrdemDeCompra));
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
        /// Clears the link and refreshes the description; no service call is made, so there is no
        /// error handling.
        /// </summary>
        public void DesvinculaOrdemDeCompra()
        {
            adiantamento.OrdemDeCompra = null;
            notify(nameof(DescricaoDaOrdemDeCompra));
        }
        /// <summary>
        /// A missing type throws at once because most later checks depend on it. The remaining
        /// problems are collected one per line and thrown together at the end.
        /// </summary>
        private void valida()
        {
            var strBuilder = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(adiantamento.Tipo))
            {
                throw new Exception("Tipo de adiantamento não informado!");
            }

            bool dataPreenchida = adiantamento.Data > DateTime.MinValue;

            if (!dataPreenchida)
            {
                strBuilder.AppendLine("Data não informada!");
            }

            // The allowed range runs from ten years before today to one year after today, both
            // limits included.
            var menorAnoPermitido = DateTime.Today.AddYears(-10);
            var maiorAnoPermitido = DateTime.Today.AddYears(+1);
            if (dataPreenchida)
            {
                if (adiantamento.Data < menorAnoPermitido || adiantamento.Data > maiorAnoPermitido)
                {
                    strBuilder.AppendLine(string.Format("Data fora da faixa permitida ({0:dd/MM/yyyy} a {1:dd/MM/yyyy})!", menorAnoPermitido, maiorAnoPermitido));
                }
            }

            // Zero comes from a date outside every agricultural year or from no date at all.
            if (adiantamento.IdAnoAgricola <= 0)
            {
                strBuilder.AppendLine("Ano de competência não informado!");
            }

            if (adiantamento.Tipo == "Combustível")
            {
                if (adiantamento.IdLocalArmazenagem == null)
                {
                    strBuilder.AppendLine("Local de abastecimento não informado!");
                }
            }

            if (adiantamento.Tipo == "Combustível")
            {
                if (adiantamento.IdItemDeEstoque == null)
                {
                    strBuilder.AppendLine("Tipo de combustível não informado!");
                }
            }

            // Fuel advances need a quantity and a unit price that are not exactly zero.
            if (adiantamento.Tipo == "Combustível" && adiantamento.Quantidade == 0)
            {
                strBuilder.AppendLine("Quantidade não informada!");
            }

            if (adiantamento.Tipo == "Combustível" && adiantamento.PrecoUnitario == 0)
            {
                strBuilder.AppendLine("Preço unitário não informado!");
            }

            // This check applies to every type, including fuel, whose Valor comes from quantity
            // times price.
            if (adiantamento.Valor == 0)
            {
                strBuilder.AppendLine("Valor não informado!");
            }

            if (adiantamento.Historico == null || adiantamento.Historico.Trim().Length == 0)
            {
                strBuilder.AppendLine("Histórico não informado!");
            }

            if (adiantamento.Tipo == "Dinheiro")
            {
                if (adiantamento.IdContaCorrente == null)
                {
                    strBuilder.AppendLine("Conta sacada não informada!");
                }
            }

            // The business unit is required whenever its field is visible, and 0 counts as
            // missing.
            if (IsUnidadeDeNegocio1Visivel)
            {
                if (!adiantamento.IdUnidadeDeNegocio.HasValue || adiantamento.IdUnidadeDeNegocio.Value == 0)
                {
                    strBuilder.AppendLine("Unidade de negócio não informada!");
                }
            }

            // The property is required only when its field is visible and the system parameter
            // makes it mandatory.
            if (IsImovelRuralVisivel && IsImovelRuralObrigatorio && adiantamento.IdImovelRural == null)
            {
                strBuilder.AppendLine("Imóvel não informado!");
            }

            if (IsOrdemDeCompraObrigatoria && adiantamento.OrdemDeCompra == null)
            {
                strBuilder.AppendLine("Ordem de compra não informada!");
            }

            if(adiantamento.OrdemDeCompra != null)
            {
                // Subtracts this advance's previously saved value only when it was already linked
                // to the same order, then adds the current value. Example: order 1000, advances
                // 800 including 300 saved here; a new value of 400 gives 800 − 300 + 400 = 900 and
                // passes. If the order was just linked, it gives 800 + 400 = 1200 and fails.
                var valorDoAdiantamentoEmAberto = (cloneDoAdiantamento.OrdemDeCompra?.Id ?? 0) == adiantamento.OrdemDeCompra.Id ? cloneDoAdiantamento.Valor : 0m;
                var valorDoAdiantamentoTotal = adiantamento.OrdemDeCompra.ValorTotalDosAdiantamentos - valorDoAdiantamentoEmAberto + adiantamento.Valor;

                if(valorDoAdiantamentoTotal > adiantamento.OrdemDeCompra.ValorTotal)
                {
                    strBuilder.AppendLine(string.Format("Valor do adiantamento ultrapassa o valor da ordem."));
                    strBuilder.AppendLine(string.Format("Valor da ordem: R$ {0:#,##0.00}", adiantamento.OrdemDeCompra.ValorTotal));
                    strBuilder.AppendLine(string.Format("Valor dos adiantamentos, incluindo este: R$ {0:#,##0.00}", valorDoAdiantamentoTotal));
                }
            }

            // Every collected message goes into one exception, which Salva shows through the view.
            if (strBuilder.Length > 0)
            {
                throw new Exception(strBuilder.ToString());
            }
        }
    }
}
