using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Service;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;

namespace PelvoVo.ViewModels
{
    public class ControleDeChequesViewModel : VmBase
    {
        #region Classes

        class FiltroClass : VmBase
        {
            public int IdContaCorrente { get; set; }
            public int NumeroInicial { get; set; }
            public int NumeroFinal { get; set; }
            /// <summary>
            /// SpecifyKind only relabels the value as UTC and does not shift the clock time. A date
            /// typed as 05/03/2024 00:00 stays 00:00.
            /// </summary>
            public DateTime? DataDeEmissaoInicial { get { return dataDeEmissaoInicial; } set { if (Equals(dataDeEmissaoInicial, value)) return; dataDeEmissaoInicial = value == null ? (DateTime?)null : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc); notifyPropertyChanged(); } }
            public DateTime? DataDeEmissaoFinal { get { return dataDeEmissaoFinal; } set { if (Equals(dataDeEmissaoFinal, value)) return; dataDeEmissaoFinal = value == null ? (DateTime?)null : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc); notifyPropertyChanged(); } }
            public static void Copia(FiltroClass origem, FiltroClass destino)
            {
                destino.IdContaCorrente = origem.IdContaCorrente;
                destino.NumeroInicial = origem.NumeroInicial;
                destino.NumeroFinal = origem.NumeroFinal;
                destino.DataDeEmissaoInicial = origem.DataDeEmissaoInicial;
                destino.DataDeEmissaoFinal = origem.DataDeEmissaoFinal;
            }
            public FiltroClass Clona()
            {
                var clone = new FiltroClass();
                Copia(this, clone);
                return clone;
            }
            public void Valida()
            {
                var sb = new StringBuilder();
                // An account id of 0 means none was chosen. Every query needs an account.
                if (IdContaCorrente == 0)
                    sb.AppendLine("Conta corrente não informada!");
                // Cheque numbers are limited to six digits, so anything above 999999 is rejected.
                if (NumeroInicial > 999999)
                    sb.AppendLine("Número inicial inválido!");
                if (NumeroFinal > 999999)
                    sb.AppendLine("Número final inválido!");
                // A number of 0 means that bound is not used. The order check applies only when
                // both bounds are set.
                var isFiltradoPorNumeroInicial = NumeroInicial > 0;
                var isFiltradoPorNumeroFinal = NumeroFinal > 0;
                if (isFiltradoPorNumeroInicial && isFiltradoPorNumeroFinal && NumeroInicial > NumeroFinal)
                    sb.AppendLine("Numeração inválida!");
                var isFiltradoPordataDeEmissaoInicial = DataDeEmissaoInicial != null;
                var isFiltradoPordataDeEmissaoFinal = DataDeEmissaoFinal != null;
                if (isFiltradoPordataDeEmissaoInicial && isFiltradoPordataDeEmissaoFinal && DataDeEmissaoInicial > DataDeEmissaoFinal)
                    sb.AppendLine("Datas de emissão inválidas!");
                // All messages are gathered first and thrown together, so the user sees every
                // problem at once.
                if (sb.Length > 0)
                    throw new Exception(sb.ToString());
            }

            #region auxiliares da view

            #region local

            private DateTime? dataDeEmissaoInicial;
            private DateTime? dataDeEmissaoFinal;

            #endregion
            #endregion
        }
        /// <summary>
        /// The members are virtual so the total row can show the same grid columns without a cheque
        /// behind it.
        /// </summary>
        public class Detalhe : VmBase
        {
            public DataTransfer.DTO.ChequesDTO.Cheque Cheque { get; }
            public virtual int? Numero => Cheque.Numero;
            public virtual DateTime? DataDeRegistro => Cheque.DataDeRegistro;
            public virtual string Situacao => Cheque.Situacao;
            public virtual DateTime? DataDeEmissao => Cheque.DataDeEmissao;
            public virtual string NomeDoFavorecido => Cheque.NomeDoFavorecido;
            public virtual decimal? Valor => Cheque.Valor;

            public Detalhe()
            {
            }

            public Detalhe(DataTransfer.DTO.ChequesDTO.Cheque cheque)
            {
                Cheque = cheque;
            }
        }
        /// <summary>
        /// Sumario is the total row. Its Cheque stays null, so code that reads Detalhe.Cheque must
        /// skip it.
        /// </summary>
        public class Sumario : Detalhe
        {
            private readonly ChequesDTO cheques;
            public override int? Numero => null;
            public override DateTime? DataDeRegistro => null;
            public override string Situacao => "TOTAL";
            public override DateTime? DataDeEmissao => null;
            public override string NomeDoFavorecido => null;
            /// <summary>
            /// The total sums every cheque the server returned, not only the rows still visible
            /// after an auto-filter or search. Sum over decimal? skips null values and gives 0 for
            /// an empty list.
            /// </summary>
            public override decimal? Valor => cheques.Cheques.Sum(i => i.Valor);

            public Sumario(ChequesDTO cheques)
            {
                this.cheques = cheques;
            }
        }

        #endregion

        #region consts

        const string PertoChek = "Perto Chek";

        #endregion

        #region local

        FiltroClass filtro;
        FiltroClass cloneDoFiltro;
        readonly IControleDeChequesView view;
        string textoBusca;
        FilterManager<Detalhe> filterManager;
        ChequesDTO cheques;

        #endregion

        #region Construtor
        public ControleDeChequesViewModel(IControleDeChequesView view)
        {
            this.view = view;
            Detalhes = new ExtendedBindingList<Detalhe>();
            carregaCheques();
        }
        #endregion

        #region Service Methods

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // The caches are refreshed before reloading, so descriptions shown for the new
                // rows are current.
                Cache.Atualiza(new List<CacheBase> { Cache.EmpresaCache, Cache.ClienteFornecedorCache });
                carregaCheques();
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
        public void SelecionaContaCorrente()
        {
            try
            {
                view.showWaitCursor();
                var selecionada = view.SelecionaContaCorrente(ContasCorrentes, IdContaCorrente);
                if (selecionada == null)
                    return;
                IdContaCorrente = selecionada.Id;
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
        public void Ordena(string nomeDaPropriedade)
        {
            view.showWaitCursor();
            // Sorting is always descending.
            Detalhes.Sort(nomeDaPropriedade, ListSortDirection.Descending);
            view.showDefaultCursor();
        }
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                // The dialog works on a clone, so cancelling it leaves the active filters
                // untouched. The choices are copied back only when the dialog reports that a
                // filter was used.
                var filterManagerClone = filterManager.Clone();
                var opcoes = filterManagerClone.GetOptions(nomeDaPropriedade);
                var usouFiltro = view.SelecionaOpcoesDeAutoFiltro(opcoes);
                if (!usouFiltro)
                    return;
                FilterManager<Detalhe>.Copy(filterManagerClone, filterManager);
                // The last row is always the total row, so it is taken aside before filtering and
                // added back afterwards. The filter manager only ever holds real cheque rows, so
                // the total must not go through ApplyFilters or Replace.
                var somatorio = Detalhes.Last();
                filterManager.ApplyFilters();
                Detalhes.Replace(filterManager.FilteredData.ToList());
                Detalhes.AddItem(somatorio);
                // A text search is cleared after a column filter changes, so the two never combine
                // on the visible rows.
                if (!string.IsNullOrEmpty(TextoBusca))
                    TextoBusca = string.Empty;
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
        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        }
        public void AplicaFiltro()
        {
            try
            {
                Filtro.Valida();
                IsBotoesDoFiltroVisiveis = false;
                // The applied filter is saved here. CancelaFiltro restores this copy, discarding
                // edits the user never applied.
                cloneDoFiltro = Filtro.Clona();
                // Preferences are written only after Valida passes, so an invalid filter is never
                // saved as the next starting filter.
                Login.SetPreferencia("ControleDeChequesIdContaCorrente", Filtro.IdContaCorrente);
                Login.SetPreferencia("ControleDeChequesNumeroInicial", Filtro.NumeroInicial);
                Login.SetPreferencia("ControleDeChequesNumeroFinal", Filtro.NumeroFinal);
                Login.SetPreferencia("ControleDeChequesDataDeEmissaoInicial", Filtro.DataDeEmissaoInicial);
                Login.SetPreferencia("ControleDeChequesDataDeEmissaoFinal", Filtro.DataDeEmissaoFinal);
                carregaCheques();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            // Copia sets the inner filter directly, so each bound property is notified by hand to
            // refresh the view.
            FiltroClass.Copia(cloneDoFiltro, Filtro);
            notify("IdContaCorrente");
            notify("NumeroInicial");
            notify("NumeroFinal");
            notify("DataDeEmissaoInicial");
            notify("DataDeEmissaoFinal");
        }
        public void CriaSequencia()
        {
            try
            {
                if (!IsCriacaoDeSequenciasHabilitada)
                    return;
                view.showWaitCursor();
                var sequenciaVO = new SequenciaDeChequesDTO();
                sequenciaVO.DataDeRegistro = DateTime.Today;
                sequenciaVO.IdContaCorrente = IdContaCorrente;
                view.EditaSequencia(sequenciaVO);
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
        public void ListaChequesAEmitir()
        {
            try
            {
                if (IdContaCorrente == 0)
                    throw new Exception("Conta corrente não informada!");
                view.showWaitCursor();
                var chequesAEmitir = Financeiro3.ListaChequesAEmitir(Login.SessionId, IdContaCorrente);
                view.ListaChequesAEmitir(chequesAEmitir, IdContaCorrente, isSoLeitura: false);
                // The list is reloaded after the dialog closes, because issuing cheques there can
                // change what this screen shows.
                carregaCheques();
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
        public void AlteraSituacaoDeCheque(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteracaoDeSituacaoHabilitada)
                    return;
                // The upper bound is LastIndex - 1 so the trailing total row can never be picked.
                // It has no Cheque, and reading detalhe.Cheque on it would fail.
                ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1);
                var detalhe = Detalhes[indices.First()];
                var alteracaoDeSituacaoDeChequeVO = new AlteracaoDeSituacaoDeChequeDTO
                {
                    Data = DateTime.Today,
                    DataDeRegistroDaSequencia = detalhe.Cheque.DataDeRegistro,
                    IdCheque = detalhe.Cheque.IdCheque,
                    NumeroDoCheque = detalhe.Cheque.Numero,
                    Situacao = string.Empty,
                    TimeStamp = detalhe.Cheque.TimeStamp
                };
                if (!view.EditaSituacaoDeCheque(alteracaoDeSituacaoDeChequeVO))
                    return;
                // The situation and timestamp returned by the dialog are kept on the row, so the
                // next change on the same cheque sends the current timestamp.
                detalhe.Cheque.Situacao = alteracaoDeSituacaoDeChequeVO.Situacao;
                detalhe.Cheque.TimeStamp = alteracaoDeSituacaoDeChequeVO.TimeStamp;
                Detalhes.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção incorreta");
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
        public void ReimprimeCheque(IEnumerable<int> indices)
        {
            try
            {
                // As in AlteraSituacaoDeCheque, the bound leaves out the total row, which has no
                // Cheque to reprint.
                ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1);
                var detalhe = Detalhes[indices.First()];
                var isImprimir = view.Confirma("Confirma a reimpressão?");
                if (!isImprimir)
                    return;
                view.showWaitCursor();
                var cheque = RestClient.Get<ChequeDTO>("FinanceiroAPI/Cheque", detalhe.Cheque.IdCheque);
                // The cheque is read again from the server so the situation check below uses
                // current data, not the grid row.
                cheque.MesPorExtenso = MesVO.Mes(cheque.DataDeEmissao.Month).Nome;
                // Without cents, the amount is truncated before it is spelled out. For example,
                // 125.75 is written as 125.
                cheque.ValorPorExtenso = Preferencias.IsIncluirCentavosNoValorPorExtenso ? new ConversorParaExtenso().Converte(cheque.Valor) : new ConversorParaExtenso().Converte(decimal.Truncate(cheque.Valor));
                // The cursor is restored before the situation check, so the error message is not
                // shown under a wait cursor.
                view.showDefaultCursor();
                if (cheque.Situacao != "Emitido")
                    throw new Exception("Operação não permitida para cheque " + cheque.Situacao.ToLower());
                var chequeAEmitir = new ChequeAEmitirDTO
                {
                    Data = cheque.DataDeEmissao,
                    Id = cheque.Id,
                    IdClienteFornecedor = cheque.IdClienteFornecedor,
                    IdContaCorrente = cheque.IdContaCorrente,
                    NomeDoFavorecido = cheque.NomeDoFavorecido,
                    TimeStamp = cheque.TimeStamp,
                    Valor = cheque.Valor
                };

                void imprimeNaPertoCheck()
                {
                    var lotePertoCheck = new LotePertoCheckDTO
                    {
                        Cheques = new List<ChequeAEmitirDTO> { chequeAEmitir },
                        Localidade = Preferencias.Localidade,
                        NomeDaPortaSerial = Preferencias.NomeDaPortaSerial,
                        TaxaDeTransmissaoNaPortaSerial = Preferencias.TaxaDeTransmissaoNaPortaSerial.Replace(".", ""),
                        CodigoDoBanco = cheque.CodigoDoBanco
                    };
                    new PertoCheckConector().Imprime(lotePertoCheck);
                }
                void imprimeEmOutroTipoDeImpressora()
                {
                    var formatadorDeCheque = new FormatadorDeCheque();
                    string imprimeTribuna = string.Empty;
                    var valorPadraoSicredi = formatadorDeCheque.FormataPadraoSicredi(cheque);
                    imprimeTribuna += valorPadraoSicredi;
                    var nomeDaImpressora = view.SelecionaImpressora();
                    if (nomeDaImpressora == null)
                        return;
                    RawPrinterHelper.SendStringToPrinter(nomeDaImpressora, "\u001B@");
                    RawPrinterHelper.SendStringToPrinter(nomeDaImpressora, "\u001B3" + Convert.ToChar(54));
                    RawPrinterHelper.SendStringToPrinter(nomeDaImpressora, imprimeTribuna, Encoding.GetEncoding(437));
                    RawPrinterHelper.SendStringToPrinter(nomeDaImpressora, "\u001B@");

                }

                // Any printer type other than this exact string is sent as raw text to a printer
                // the user picks.
                if (Preferencias.TipoDeImpressora == PertoChek)
                    imprimeNaPertoCheck();
                else
                    imprimeEmOutroTipoDeImpressora();
                view.Fecha(true);
            }
            catch (ArgumentOutOfRangeException) { }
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

        #region Métodos Privados

        void carregaCheques()
        {
            try
            {
                Detalhes.ClearAll();
                // List-changed events stay off during the bulk load and are turned back on, with
                // one ResetBindings, only at the end. If an exception is thrown before that, they
                // stay off until the next successful load.
                Detalhes.RaiseListChangedEvents = false;
                view.showWaitCursor();
                cheques = Financeiro3.ListaCheques(Login.SessionId, Filtro.IdContaCorrente, Filtro.NumeroInicial, Filtro.NumeroFinal, Filtro.DataDeEmissaoInicial, Filtro.DataDeEmissaoFinal);
                foreach (var chequeVO in cheques.Cheques)
                {
                    var detalhe = new Detalhe(chequeVO);
                    Detalhes.AddItem(detalhe);
                }
                // The filter manager is built only on the first load. Later loads swap its source
                // data, so the column filters the user chose survive a refresh and are reapplied
                // to the new rows.
                if (filterManager == null)
                    filterManager = new FilterManager<Detalhe>(Detalhes.ToList());
                else
                {
                    // The list is handed over before the total row is added, so the manager never
                    // receives a Sumario.
                    filterManager.ReplaceOriginalData(Detalhes.ToList());
                    Detalhes.Replace(filterManager.FilteredData.ToList());
                }
                if (!string.IsNullOrEmpty(textoBusca))
                    Detalhes.Search(textoBusca);
                // The total row is added only after the filter and the search have run, so it
                // always stays visible and always sits last. Filtra and the index checks rely on
                // that position.
                Detalhes.AddItem(new Sumario(cheques));
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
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

        #region Propriedades para Binding

        FiltroClass Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;
                filtro = new FiltroClass
                {
                    IdContaCorrente = Login.GetPreferenciaAsInt("ControleDeChequesIdContaCorrente"),
                    NumeroInicial = Login.GetPreferenciaAsInt("ControleDeChequesNumeroInicial"),
                    NumeroFinal = Login.GetPreferenciaAsInt("ControleDeChequesNumeroFinal"),
                    DataDeEmissaoInicial = Login.GetPreferenciaAsNullableDateTime("ControleDeChequesDataDeEmissaoInicial"),
                    DataDeEmissaoFinal = Login.GetPreferenciaAsNullableDateTime("ControleDeChequesDataDeEmissaoFinal"),
                };
                // The first snapshot equals the saved preferences, so cancelling before any apply
                // returns to them.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        /// <summary>
        /// The list is rebuilt on every read and includes only movement bank accounts, sorted by
        /// description.
        /// </summary>
        public List<ContaCorrenteDTO> ContasCorrentes => 
            CacheLocal.ContasCorrentesPermitidas.Where(c => c.TipoDeConta == "BANCO CONTA MOVIMENTO").OrderBy(c => c.Descricao).ToList();

        public int IdContaCorrente
        {
            get => Filtro.IdContaCorrente;
            set
            {
                if (IdContaCorrente == value)
                    return;
                Filtro.IdContaCorrente = value;
                // Any change to a filter field shows the apply and cancel buttons and disables the
                // other controls until one of them is used.
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricaoDaContaCorrente));
                base.notifyPropertyChanged(lb => lb.DescricaoDaContaCorrente);
                base.notifyPropertyChanged(lb => lb.IdContaCorrente);
            }
        }
        public string DescricaoDaContaCorrente
        {
            get
            {
                if (IdContaCorrente == 0)
                    return "Selecione";
                var achado = ContasCorrentes.FirstOrDefault(c => c.Id == IdContaCorrente);
                return achado != null ? achado.Descricao : "Selecione";
            }
        }
        public int NumeroInicial
        {
            get => Filtro.NumeroInicial;
            set
            {
                if (NumeroInicial == value)
                    return;
                Filtro.NumeroInicial = value;
                IsBotoesDoFiltroVisiveis = true;
                base.notifyPropertyChanged(lb => lb.NumeroInicial);
            }
        }
        public int NumeroFinal
        {
            get => Filtro.NumeroFinal;
            set
            {
                if (NumeroFinal == value)
                    return;
                Filtro.NumeroFinal = value;
                IsBotoesDoFiltroVisiveis = true;
                base.notifyPropertyChanged(lb => lb.NumeroFinal);
            }
        }
        public string DataDeEmissaoInicial
        {
            // The date is shown as dd/MM/yyyy. The setter compares in that text form, so retyping
            // the same date does not mark the filter as changed.
            get => Filtro.DataDeEmissaoInicial != null ? Filtro.DataDeEmissaoInicial.Value.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataDeEmissaoInicial, value))
                    return;
                // ParseNull turns the typed text into the stored date.
                Filtro.DataDeEmissaoInicial = value.ParseNull();
                IsBotoesDoFiltroVisiveis = true;
                base.notifyPropertyChanged(lb => lb.DataDeEmissaoInicial);
            }
        }
        public string DataDeEmissaoFinal
        {
            get => Filtro.DataDeEmissaoFinal != null ? Filtro.DataDeEmissaoFinal.Value.ToString("dd/MM/yyyy") : string.Empty;
            set
            {
                if (string.Equals(DataDeEmissaoFinal, value))
                    return;
                Filtro.DataDeEmissaoFinal = value.ParseNull();
                IsBotoesDoFiltroVisiveis = true;
                base.notifyPropertyChanged(lb => lb.DataDeEmissaoFinal);
            }
        }

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                if (string.Equals(textoBusca, value))
                    return;
                textoBusca = value;
                base.notifyPropertyChanged(lb => lb.TextoBusca);
                Detalhes.Search(textoBusca);
            }
        }
        public ExtendedBindingList<Detalhe> Detalhes { get; }

        bool isBotoesDoFiltroVisiveis;
        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            set
            {
                if (isBotoesDoFiltroVisiveis == value)
                    return;
                isBotoesDoFiltroVisiveis = value;
                notifyPropertyChanged(lb => lb.IsControlesHabilitados);
                notifyPropertyChanged(lb => lb.IsBotoesDoFiltroVisiveis);
                notify(nameof(IsControlesHabilitados));
            }
        }
        public bool IsControlesHabilitados => !IsBotoesDoFiltroVisiveis;
        public bool IsCriacaoDeSequenciasHabilitada => Login.PodeAcessar(795);
        public bool IsAlteracaoDeSituacaoHabilitada => Login.PodeAcessar(800);

        PreferenciasDeEmissaoDeChequesDTO preferencias;
        public PreferenciasDeEmissaoDeChequesDTO Preferencias
        {
            get
            {
                // Preferences are read once and cached for the life of the view model. Missing
                // values fall back to these defaults.
                void carregaPreferencias()
                {
                    var jsonDasPreferencias = Login.GetPreferencia("PreferenciasDeEmissaoDeCheques");
                    preferencias = jsonDasPreferencias == null ? new PreferenciasDeEmissaoDeChequesDTO() : JsonConvert.DeserializeObject<PreferenciasDeEmissaoDeChequesDTO>(jsonDasPreferencias);
                    preferencias.TipoDeImpressora = preferencias.TipoDeImpressora ?? PertoChek;
                    preferencias.NomeDaPortaSerial = preferencias.NomeDaPortaSerial ?? "COM1";
                    preferencias.TaxaDeTransmissaoNaPortaSerial = preferencias.TaxaDeTransmissaoNaPortaSerial ?? "4.800";
                }
                if (preferencias == null)
                    carregaPreferencias();
                return preferencias;
            }
        }

        #endregion
    }
}
