/*
 * Edits one supplier-advance write-off held in a BaixaDeAdiantamentoAFornecedorDTO for a view.
 * Each bound property reads or writes a DTO field and raises a change notification. Changing the
 * date or the value also updates data that depends on it. The accounting classification is edited
 * through a ClassificacaoContabilViewModel, built lazily over the DTO's own ClassificacaoContabil
 * object. Salva checks this model's fields and then the classification, sends the DTO to the
 * Financeiro2 service, copies back the returned Id and TimeStamp and closes the view; any failure
 * is shown in the view instead.
 */
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.contabil.ViewModels;
using GRBase.viewModel;
using Infra.TypeExtension;
using System;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class BaixaDeAdiantamentoAFornecedorViewModel :
        VmBase
    {
        #region [ Fields ]

        private readonly GRBase.generico.IView view;

        /// <summary>
        /// The DTO is edited in place: every property below reads and writes it directly, and it is
        /// the object Salva sends to the service.
        /// </summary>
        private readonly BaixaDeAdiantamentoAFornecedorDTO baixa;

        /// <summary>
        /// Created on the first read of ClassificacaoVM and reused afterwards.
        /// </summary>
        private ClassificacaoContabilViewModel classificacaoVM;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Quando a tela for utilizada apenas para consulta
        /// </summary>
        public bool IsModoConsulta { get; }

        public bool IsVerticalAgricola
        {
            get
            {
                return Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola;
            }
        }

        public bool IsAutoriaVisivel
        {
            get
            {
                return this.baixa.IdUsuario > 0;
            }
        }

        public bool IsUnidadeDeNegocio1Visivel
        {
            get
            {
                return Facilities
                        .Caches
                        .Cache
                        .ParametroDeSistemaCache
                        .ValorDeParametroAsBool("INCLUIR_ADIANTAMENTOS_NO_RESULTADO_REGIME_DE_CAIXA");
            }
        }

        public bool IsUtilizaContasCorrentesCorporativas
        {
            get
            {
                return Facilities
                        .Caches
                        .Cache
                        .ParametroDeSistemaCache
                        .ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS");
            }
        }

        public System.Collections.Generic.List<AnoAgricolaDTO> AnosAgricolas =>
            AnoAgricolaCache.AnosAgricolas;

        public string Data
        {
            get
            {
                // DateTime.MinValue marks a date not yet entered, which is shown as empty text.
                if (this.baixa.Data == DateTime.MinValue)
                {
                    return string.Empty;
                }
                else
                {
                    return this.baixa.Data.ToString("dd/MM/yyyy");
                }
            }
            set
            {
                // The comparison is against the formatted text, so a value equal to the current
                // date text causes no reparse and no notifications.
                if (string.Equals(this.Data, value))
                {
                    return;
                }

                this.baixa.Data = value.FormatAndParse();
                // The competence year follows the date through the cache; when no year covers the
                // date the id becomes 0, which valida reports as missing. IdAnoAgricola is
                // notified explicitly because this path bypasses its setter.
                this.baixa.IdAnoAgricola = AnoAgricolaCache.Consulta(this.baixa.Data)?.Id ?? 0;

                this.notify(nameof(this.IdAnoAgricola));

                this.notify(nameof(Data));
            }
        }

        public int IdAnoAgricola
        {
            get
            {
                return this.baixa.IdAnoAgricola;
            }
            set
            {
                if (this.IdAnoAgricola == value)
                {
                    return;
                }

                this.baixa.IdAnoAgricola = value;

                this.notify(nameof(IdAnoAgricola));
            }
        }

        public decimal Valor
        {
            get
            {
                return this.baixa.Valor;
            }
            set
            {
                if (decimal.Equals(this.Valor, value))
                {
                    return;
                }

                this.baixa.Valor = value;

                // Spreads the new total over the classification entries so that the classification
                // keeps matching Valor.
                this.baixa.ClassificacaoContabil.RedistribuiValores(this.baixa.Valor);

                this.notify(nameof(Valor));
            }
        }

        public string Historico
        {
            get
            {
                return this.baixa.Historico;
            }
            set
            {
                if (string.Equals(this.Historico, value))
                {
                    return;
                }

                this.baixa.Historico = value;

                this.notify(nameof(Historico));
            }
        }

        public string Autoria
        {
            get
            {
                // A user id of 0 yields null instead of text built from an empty user name and
                // time.
                if (this.baixa.IdUsuario == 0)
                {
                    return null;
                }

                return $"Realizado por {this.baixa.NomeDoUsuario} em {this.baixa.DataEHora:dd/MM/yyyy HH:mm}";
            }
        }

        public ClassificacaoContabilViewModel ClassificacaoVM
        {
            get
            {
                if (this.classificacaoVM != null)
                {
                    return this.classificacaoVM;
                }

                // The DTO's own classification object is passed in, the same instance that Valor's
                // setter redistributes, so both edit one shared object. Notifica runs once, only
                // when the instance is created.
                this.classificacaoVM = new ClassificacaoContabilViewModel(
                    this.view,
                    this.IsModoConsulta,
                    this.baixa.ClassificacaoContabil);

                this.classificacaoVM.Notifica();

                return this.classificacaoVM;
            }
        }

        public AnoAgricolaDTO AnoAgricola => AnoAgricolaCache.Consulta(this.baixa.IdAnoAgricola);
        #endregion

        #region [ Constructors ]

        public BaixaDeAdiantamentoAFornecedorViewModel(
            GRBase.generico.IView view,
            BaixaDeAdiantamentoAFornecedorDTO baixa,
            bool isModoConsulta)
        {
            this.view = view;
            this.baixa = baixa;
            this.IsModoConsulta = isModoConsulta;
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// Validation runs before the wait cursor is shown, so a validation error only produces a
        /// message; the finally block still resets the cursor. The view is closed with true only
        /// after the service call returns.
        /// </summary>
        public void Salva()
        {
            try
            {
                this.valida();
                this.ClassificacaoVM.Valida();

                this.view.showWaitCursor();

                var persistencia =
                    Financeiro2
                        .BaixaAdiantamentoAFornecedor(Login.SessionId, this.baixa);

                // The server-assigned Id and TimeStamp are stored on the same DTO the caller
                // passed in, so the caller sees the saved identity after the view closes.
                this.baixa.Id = persistencia.Id;
                this.baixa.TimeStamp = persistencia.TimeStamp;

                this.view.Fecha(true);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void valida()
        {
            // Every missing-field message is collected before failing, so the user sees all
            // problems at once; for example, a zero value and a blank history yield two lines in
            // one exception.
            StringBuilder stringBuilder = new StringBuilder();

            if (this.baixa.IdAnoAgricola == 0)
            {
                stringBuilder.AppendLine("Ano de competência não informado!");
            }

            if (this.baixa.Valor == decimal.Zero)
            {
                stringBuilder.AppendLine("Valor não informado!");
            }

            // A history made only of spaces counts as not informed.
            if (string.IsNullOrEmpty(this.baixa.Historico) || this.baixa.Historico.Trim().Length == 0)
            {
                stringBuilder.AppendLine("Histórico não informado!");
            }

            if (stringBuilder.Length > 0)
            {
                throw new Exception(stringBuilder.ToString());
            }
        }

        #endregion
    }
}
