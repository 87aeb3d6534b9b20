/*
 * Lists bank collection occurrences for a date range and runs actions on the rows the user picks.
 * The date range is kept as login preferences, and each record returned by Financeiro2 is wrapped
 * in an OcorrenciaVM inside a bindable list. That list supports search, sort and per-column
 * filters through a FilterManager that is rebuilt on every load. Public actions take row indices
 * from the view, read the matching rows from Ocorrencias, call financial services or REST
 * endpoints, and pass the results back to the view. Errors are shown through view.showMessage, and
 * the cursor is restored in finally blocks.
 */
using DataTransfer.DTO;
using DataTransfer.Resources;
using Domain.entity;
using Domain.selectable;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;
using BrinoVel.Boleto;
using BrinoVel.Boleto.JsonModels.Enderecamento;
using PelvoVo.Interfaces;
using Infra.Type;
using PdfUtility;
using PdfUtility.classes;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using WebserviceClients.WebApi;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Nothing is loaded at construction. AtualizaView must run before filtering, because
    /// filterManager is only created in carregaOcorrencias.
    /// </summary>
    public class OcorrenciasDeCobrancaViewModel : VmBase
    {
        #region Construtor

        public OcorrenciasDeCobrancaViewModel(IOcorrenciasDeCobrancaView view)
        {
            this.view = view;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Search, sort and filter replacement change which rows this list holds, so every index
        /// the view passes refers to the current position here, not to the loaded data.
        /// </summary>
        public ExtendedBindingList<OcorrenciaVM> Ocorrencias { get; } = new ExtendedBindingList<OcorrenciaVM>();

        /// <summary>
        /// Read from the parameter cache on every access. AtualizaView refreshes that cache before
        /// each reload, so the value can change between loads.
        /// </summary>
        public bool IsIdOrigemVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_IDORIGEM_VISIVEL");

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                // Ordinal equality skips a redundant search. The text is stored before Search so
                // that carregaOcorrencias can reapply it after a reload.
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                {
                    return;
                }

                textoBusca = value;

                Ocorrencias.Search(textoBusca);
            }
        }

        public DateTime? DataInicial
        {
            // Stored as a login preference under a fixed key. The getter re-reads it on every
            // access and defaults to null, and null is passed on as-is to the occurrence query.
            get => Login.GetPreferenciaAsNullableDateTime("OcorrenciasDeCobrancaBancariaDataInicial", null);
            set
            {
                // Comparing through the getter avoids rewriting the preference when nothing
                // changed. Changing a date does not reload the list; AtualizaView has to be called
                // for that.
                if (DataInicial == value)
                {
                    return;
                }

                Login.SetPreferencia("OcorrenciasDeCobrancaBancariaDataInicial", value);

                notify(nameof(DescricaoDoPeriodo));
            }
        }

        public DateTime? DataFinal
        {
            get => Login.GetPreferenciaAsNullableDateTime("OcorrenciasDeCobrancaBancariaDataFinal", null);
            set
            {
                if (DataFinal == value)
                {
                    return;
                }

                Login.SetPreferencia("OcorrenciasDeCobrancaBancariaDataFinal", value);

                notify(nameof(DescricaoDoPeriodo));
            }
        }

        /// <summary>
        /// The time part is dropped and a null bound prints "indefinido". For example, with only
        /// DataFinal null the text reads "De &lt;start&gt; a indefinido".
        /// </summary>
        public string DescricaoDoPeriodo =>
            $"De {(DataInicial.HasValue ? DataInicial.Value.Date.ToString("dd/MM/yyyy") : "indefinido")} a {(DataFinal.HasValue ? DataFinal.Value.Date.ToString("dd/MM/yyyy") : "indefinido")}";

        #endregion

        #region Metodos

        /// <summary>
        /// The system parameter cache is refreshed first so IsIdOrigemVisivel matches the data
        /// being loaded. carregaOcorrencias catches its own errors, so only cache failures reach
        /// this catch.
        /// </summary>
        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                Cache.Atualiza(new List<CacheBase>
                {
					#region Cache Parametros de sistema:: 1

					Cache.ParametroDeSistemaCache
					#endregion
				});

                carregaOcorrencias();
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

        public void ImportaArquivoDeRetorno()
        {
            try
            {
                // A cancelled import dialog leaves the list as it is; a confirmed one reloads
                // everything with the current date range.
                if (!view.ApresentaTelaDeImportacao())
                {
                    return;
                }

                AtualizaView();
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
        /// The history is keyed by the row's return-file id, not by the occurrence id, so all rows
        /// from the same file share one history.
        /// </summary>
        public void ConsultaHistoricoDeAlteracoes(int indice)
        {
            try
            {
                var idArquivoDeRetorno = Ocorrencias[indice].IdArquivo;

                var descricaoDoArquivoDeRetorno = $"Arquivo de retorno {Ocorrencias[indice].NomeDoArquivo}";

                view.ApresentaHistoricoDeTransacoes("OCORRÊNCIAS DE COBRANÇA", idArquivoDeRetorno, descricaoDoArquivoDeRetorno);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Nenhuma ocorrência selecionada!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// The property name comes from the view's column, and the list orders its current rows by
        /// it.
        /// </summary>
        public void OrdenaItens(string nomeDaPropriedade)
        {
            view.showWaitCursor();

            Ocorrencias.Sort(nomeDaPropriedade);

            view.showDefaultCursor();
        }

        public void ConsultaBoleto(int indice)
        {
            try
            {
                var ocorrencia = Ocorrencias[indice];

                // Rows without a linked receivable are skipped silently, with no message.
                if (!ocorrencia.IdContaAReceber.HasValue)
                {
                    return;
                }

                view.showWaitCursor();

                // The slip is looked up by both the nosso número and the receivable id, and a null
                // reply becomes an error shown to the user.
                var boleto = RestClient.Get<BoletoBancarioDTO>("FinanceiroAPI/BoletosBancarios/ConsultaPeloNossoNumero", ocorrencia.NossoNumero, ocorrencia.IdContaAReceber.Value);

                if (boleto == null)
                {
                    throw new Exception("Boleto não encontrado!");
                }

                var idContaAReceber = Ocorrencias[indice].IdContaAReceber;

                // Re-reads the same row and also rejects id zero, which the HasValue check above
                // lets through.
                if (!idContaAReceber.HasValue || idContaAReceber == 0)
                {
                    throw new Exception("Conta a receber não encontrada!");
                }

                var contaAReceber = Financeiro2.ConsultaContaAReceber(Login.SessionId, idContaAReceber.Value);

                if (contaAReceber == null)
                {
                    throw new Exception("Conta a receber não encontrada!");
                }

                view.ConsultaBoleto(boleto, contaAReceber);
            }
            catch (ArgumentOutOfRangeException)
            {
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

        public void EmiteBoletos(IEnumerable<int> indices)
        {
            try
            {
                var ocorrencias = extraiDetalhes(indices);

                // An empty selection returns before the wait cursor is shown.
                if (!ocorrencias.Any())
                {
                    return;
                }

                // All selected rows must share one account number. For example, three rows spread
                // over two accounts give a Distinct count of 2 and the operation is refused.
                var variasContas = ocorrencias.Select(d => d.NumeroDaContaCorrente).Distinct().Count() > 1;

                if (variasContas)
                {
                    view.showInfo("Para esta operação, selecione apenas boletos da mesma conta corrente!");

                    return;
                }

                view.showWaitCursor();

                var parametrosDeConsulta = new ParametrosParaConsultaDeBoletosPeloNossoNumeroDTO
                {
                    NumeroDaContaCorrente = ocorrencias.First().NumeroDaContaCorrente,
                    NossosNumeros = ocorrencias.Select(d => d.NossoNumero).ToList()
                };

                var boletos = RestClient.Post<List<BoletoBancarioDTO>>("FinanceiroAPI/BoletosBancarios/ListaPeloNossoNumero", parametrosDeConsulta);

                if (boletos == null)
                {
                    throw new Exception("Um ou mais boletos não foram encontrados!");
                }

                // The account is found by the first returned slip's IdContaCorrente, which is only
                // valid because every row has already been checked to belong to one account.
                var contaCorrente = Financeiro.ConsultaContaCorrente(Login.SessionId, boletos.First().IdContaCorrente);

                if (contaCorrente == null)
                {
                    throw new Exception("Conta corrente não encontrada!");
                }

                if (!contaCorrente.CobrancaRegistrada)
                {
                    view.showInfo("Para emissão de boletos não registrados utilize a opção de emissão da tela de contas a receber!");

                    return;
                }

                // Every selected row must have SituacaoDeRegistro exactly "Confirmado"; any other
                // value, including null, stops the emission.
                if (contaCorrente.CobrancaRegistrada && ocorrencias.Where(d => d.SituacaoDeRegistro != "Confirmado").Any())
                {
                    view.showInfo("Para esta operação, selecione apenas boletos confirmados!");

                    return;
                }

                // Rows without a receivable id are left out of this list, while their slips are
                // still in the list sent to the view.
                var idsDasContasAReceber = ocorrencias.Where(d => d.IdContaAReceber.HasValue).Select(d => d.IdContaAReceber.Value).ToList();

                var contasAReceber = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, idsDasContasAReceber.ToArray()).ToList();

                // Throws on the first settled or overdue receivable. The catch below shows that
                // message and nothing is emitted.
                verificaPreCondicoesrParaEmissaoDeBoleto(contasAReceber);

                view.EmiteBoletosRegistrados(contaCorrente, boletos, contasAReceber);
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

        public void FiltraOcorrencias(string nomeDaPropriedade)
        {
            try
            {
                var options = filterManager.GetOptions(nomeDaPropriedade);

                // The dialog edits a clone, so cancelling it leaves the manager's filter options
                // untouched.
                var optionsClone = CloneObject<SelectableList>.Clone(options);

                if (!view.SelecionaOpcoesDeAutoFiltro(optionsClone))
                {
                    return;
                }

                // The edited copy is written back with Clone before ApplyFilters runs.
                CloneObject<SelectableList>.Clone(optionsClone, ref options);

                filterManager.ApplyFilters();

                // Replacing the rows with the filtered data and then clearing TextoBusca means
                // filters and text search do not stack.
                Ocorrencias.Replace(filterManager.FilteredData.ToList());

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
            // Returns false before the first load, when filterManager is still null.
            return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        }

        #endregion

        #region Metodos privados

        private void carregaOcorrencias()
        {
            try
            {
                view.showWaitCursor();

                Ocorrencias.ClearAll();

                // List-change events are suspended while rows are added one by one, and
                // ResetBindings at the end sends a single refresh instead.
                Ocorrencias.RaiseListChangedEvents = false;

                foreach (var item in Financeiro2.ListaOcorrenciasDeCobranca(Login.SessionId, DataInicial, DataFinal))
                {
                    Ocorrencias.AddItem(new OcorrenciaVM(item));
                }

                // Built from the full loaded set, so filters always work over everything loaded.
                // Any filters chosen before the reload are discarded.
                filterManager = new FilterManager<OcorrenciaVM>(Ocorrencias.ToList());

                // A search typed before the reload is reapplied to the new rows.
                if (!string.IsNullOrEmpty(textoBusca))
                {
                    Ocorrencias.Search(textoBusca);
                }

                Ocorrencias.RaiseListChangedEvents = true;

                Ocorrencias.ResetBindings();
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
        /// Rows are returned in the order of the indices, and a repeated index yields the same row
        /// twice.
        /// </summary>
        private List<OcorrenciaVM> extraiDetalhes(IEnumerable<int> indices)
        {
            try
            {
                var listaDeOcorrencias = new List<OcorrenciaVM>();

                foreach (var indice in indices)
                {
                    listaDeOcorrencias.Add(Ocorrencias[indice]);
                }

                return listaDeOcorrencias;
            }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException)
            {
                throw new Exception("Um ou mais ocorrências não foram encontradas!");
            }
        }

        private void verificaPreCondicoesrParaEmissaoDeBoleto(IEnumerable<ContaAReceber> contasAReceber)
        {
            foreach (var contaAReceber in contasAReceber)
            {
                // A balance of zero or less counts as settled.
                if (contaAReceber.SaldoAReceber <= 0)
                {
                    throw new Exception("Há um ou mais boletos já liquidados!");
                }

                // Only dates before today count as overdue, so a receivable due today passes.
                if (contaAReceber.DataVencimento < DateTime.Today)
                {
                    throw new Exception("Há um ou mais boletos vencidos!");
                }
            }
        }

        #endregion Metodos privados

        #region Campos privados

        private readonly IOcorrenciasDeCobrancaView view;
        private string textoBusca;
        /// <summary>
        /// Null until the first load and replaced on each reload.
        /// </summary>
        private FilterManager<OcorrenciaVM> filterManager;

        #endregion

        /// <summary>
        /// A read-only projection of the DTO for binding. Every exposed value is read through to
        /// the wrapped OcorrenciaDeCobrancaDTO on access.
        /// </summary>
        [AddINotifyPropertyChangedInterface]
        public class OcorrenciaVM
        {
            #region Propriedade herdada do DTO

            private OcorrenciaDeCobrancaDTO Ocorrencia { get; }

            public int Id => Ocorrencia.Id;

            public int IdArquivo => Ocorrencia.IdArquivo;

            public DateTime DataDaImportacao => Ocorrencia.DataDaImportacao;

            public DateTime DataDaOcorrencia => Ocorrencia.DataDaOcorrencia;

            public string NumeroDaContaCorrente => Ocorrencia.NumeroDaContaCorrente;

            public string NomeDoArquivo => Ocorrencia.NomeDoArquivo;

            /// <summary>
            /// The format pads to at least three digits and groups thousands with the current
            /// culture's separator. For example, 5 becomes "005" and 1234 becomes "1,234" under an
            /// English culture.
            /// </summary>
            public string SequenciaDoArquivo => Ocorrencia.SequenciaDoArquivo.ToString("#,000");

            public string NossoNumero => Ocorrencia.NossoNumero;

            public int? IdContaAReceber => Ocorrencia.IdContaAReceber;

            public int? IdOrigem => Ocorrencia.IdOrigem;

            public string Codigo => Ocorrencia.Codigo;

            public string Descricao => Ocorrencia.Descricao;

            public string NomeDoCliente => Ocorrencia.NomeDoCliente;

            public DateTime? DataDeVencimento => Ocorrencia.DataDeVencimento;

            public decimal? Valor => Ocorrencia.Valor;

            public string Mensagem => Ocorrencia.Mensagem;

            public string SituacaoDeRegistro => Ocorrencia.SituacaoDeRegistro;

            #endregion

            #region Propriedades

            /// <summary>
            /// True only for an exact, case-sensitive match of the message "Sucesso".
            /// </summary>
            public bool ProcessadoComSucesso => Ocorrencia.Mensagem == "Sucesso";

            #endregion

            #region Construtor

            public OcorrenciaVM()
            {
            }

            public OcorrenciaVM(OcorrenciaDeCobrancaDTO ocorrencia)
            {
                Ocorrencia = ocorrencia;
            }

            #endregion
        }
    }
}
