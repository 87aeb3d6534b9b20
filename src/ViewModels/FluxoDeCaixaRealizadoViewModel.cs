/*
 * Builds a realized cash-flow report for a grid. The filter starts from the user's saved
 * preferences, is sent to the Financeiro3 service, and the response is flattened into the bindable
 * Detalhes list. The constructor refreshes caches, creates the filter and loads rows. Filtra lets
 * the view edit a copy of the filter and reloads through Atualiza when the edit is accepted. When
 * a notification for Intervalo arrives, the class reloads itself through its own PropertyChanged
 * handler, and ConsultaRazao turns a selected account row into a ledger filter passed back to the
 * view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Holds one working filter and the last service response, and all queries and displayed
    /// descriptions read from them.
    /// </summary>
    public class FluxoDeCaixaRealizadoViewModel : VmBase
    {
        private readonly IFluxoDeCaixaRealizadoView view;
        /// <summary>
        /// Working filter shared by loading, descriptions and ledger queries; carregaDetalhes
        /// overwrites its dates with the period the service actually returned.
        /// </summary>
        private FiltroDoFluxoDeCaixaRealizadoDTO filtro;
        /// <summary>
        /// Last response from the service, replaced on each load; Intervalos reads it directly.
        /// </summary>
        private FluxoDeCaixaRealizadoDTO fluxo;

        public string Intervalo
        {
            get => filtro.Intervalo;
            set
            {
                // An ordinal equality check returns early, so assigning the current value raises
                // no notification and causes no reload.
                if (string.Equals(Intervalo, value, StringComparison.Ordinal)) return;
                filtro.Intervalo = value;
                // UnidadeDeTempo is derived from Intervalo, so both are notified together.
                Changed(() => UnidadeDeTempo, () => Intervalo);
            }
        }

        /// <summary>
        /// Turns the interval code into a plural Portuguese unit word used in the truncation
        /// message, e.g. "IntervaloMensal" gives "meses"; any other code, including null, falls
        /// through to "intervalos".
        /// </summary>
        public string UnidadeDeTempo
        {
            get
            {
                switch (Intervalo)
                {
                    case "IntervaloDiario":
                        return "dias";
                    case "IntervaloSemanal":
                        return "semanas";
                    case "IntervaloQuinzenal":
                        return "quinzenas";
                    case "IntervaloMensal":
                        return "meses";
                    case "IntervaloAnual":
                        return "anos";
                }
                return "intervalos";
            }
        }

        public List<FluxoDeCaixaRealizadoDTO.Intervalo> Intervalos => fluxo.Intervalos;

        public string NomesDasEmpresas
        {
            get
            {
                // Only counts are compared: when the number of selected ids equals the number of
                // cached companies the text is "Todas", otherwise the names of the matching
                // companies, in cache order, are joined with line breaks.
                if (filtro.IdsEmpresas.Count == Cache.EmpresaCache.Empresas.Count) return "Todas";
                return Cache.EmpresaCache.Empresas.Where(e => filtro.IdsEmpresas.Contains(e.Id)).Select(e => e.Nome).ToList().FromList("\n");
            }
        }

        public string NomesDaContasCorrentes
        {
            get
            {
                // Same rule as the company list, measured against the permitted current accounts
                // in the local cache.
                if (filtro.IdsContasCorrentes.Count == CacheLocal.ContasCorrentesPermitidas.Count) return "Todas";
                return CacheLocal.ContasCorrentesPermitidas.Where(c => filtro.IdsContasCorrentes.Contains(c.Id)).Select(c => c.Nome).ToList().FromList("\n");
            }
        }

        /// <summary>
        /// A new dictionary is built on every read, so the labels always reflect the current
        /// filter.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>
        {
            {"Empresas:", NomesDasEmpresas},
            {"Contas correntes:", NomesDaContasCorrentes}
        };

        /// <summary>
        /// Rows at this grade count as analytical accounts; ConsultaRazao refuses rows below it.
        /// </summary>
        public int GrauMaximo => Cache.ContaContabilCache.MaiorGrau;

        /// <summary>
        /// Get-only: the same list instance is cleared and refilled on each load, so a grid bound
        /// to it stays attached.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();

        public FluxoDeCaixaRealizadoViewModel(IFluxoDeCaixaRealizadoView view)
        {
            this.view = view;

            // Caches are refreshed before criaFiltro because the default company selection is read
            // from EmpresaCache.
            Cache.Atualiza(new List<CacheBase>
            {
                new Cache.EmpresaCache(),
                new Cache.UnidadeDeNegocioCache(),
                new Cache.AnoAgricolaCache()
            });
            // The filter must exist before the first load, which sends it to the service.
            criaFiltro();
            carregaDetalhes();

            // Subscribed after the first load; criaFiltro writes filtro.Intervalo directly, so
            // only later changes through the Intervalo property can trigger reloads.
            PropertyChanged += DemonstrativoDeResultadoMensalViewModel_PropertyChanged;
        }

        public void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase>
            {
                new Cache.EmpresaCache(),
                new Cache.UnidadeDeNegocioCache(),
                new Cache.AnoAgricolaCache()
            });
            CacheLocal.ContasCorrentes = null;
            // Reloads with the current filter after the caches are refreshed.
            carregaDetalhes();
        }

        public void Filtra()
        {
            try
            {
                // The view edits a clone, so cancelling the dialog leaves the working filter
                // untouched.
                var filtroNaTela = filtro.Clone();
                if (!view.EditaFiltro(filtroNaTela)) return;
                // Values are copied into the existing filter instance instead of replacing the
                // reference.
                FiltroDoFluxoDeCaixaRealizadoDTO.Copy(filtroNaTela, filtro);
                view.AtribuiPermissoes();
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Runs on every path, including the early return when the edit is cancelled.
                view.showDefaultCursor();
            }
        }

        public void ConsultaRazao(int indice)
        {
            try
            {
                // An index outside the list, such as -1 when nothing is selected, throws
                // ArgumentOutOfRangeException, which the catch below turns into a message.
                var detalhe = Detalhes[indice];
                // Separator, heading and closing-balance rows carry no account, so they are
                // ignored without any message.
                if (detalhe is DetalheLiteral || detalhe is DetalheSaldoFinal) return;
                // Only rows at the deepest grade open the ledger; with GrauMaximo 4, a row of
                // grade 3 gets the info message instead.
                if (detalhe.Grau < GrauMaximo)
                {
                    view.showInfo("Para esta operação selecione apenas contas analíticas!");
                    return;
                }

                consultaRazaoRegimeDeCaixa(detalhe.IdConta, detalhe.NomeConta);
            }
            catch (Exception ex)
            {
                // Identifies the out-of-range index from the lookup above and shows it as "no
                // account selected" rather than as an error.
                if (ex is ArgumentOutOfRangeException)
                {
                    view.showInfo("Nenhuma conta selecionada!");
                    return;
                }

                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }            
        }

        private void carregaDetalhes()
        {
            try
            {
                view.showWaitCursor();
                // The service receives the session id and the working filter, and its response
                // becomes the new fluxo.
                fluxo = Financeiro3.ConsultaFluxoDeCaixaRealizado(Login.SessionId, filtro);
                // The row wrapper exposes exactly 60 value columns (Valor00 to Valor59), so extra
                // intervals are dropped; e.g. 90 daily intervals keep the first 60 and report "60
                // dias". Only the interval list is trimmed.
                if (fluxo.Intervalos.Count > 60)
                {
                    fluxo.Intervalos = fluxo.Intervalos.Take(60).ToList();
                    view.showInfo($@"Período ajustado para 60 {UnidadeDeTempo} (máximo permitido)!");
                }

                // The filter's period is rewritten from the returned intervals, so the ledger
                // query uses the period actually displayed, including after truncation. First()
                // throws on an empty list, which the catch below reports.
                filtro.DataInicial = fluxo.Intervalos.First().DataInicial;
                filtro.DataFinal = fluxo.Intervalos.Last().DataFinal;

                // Rows are rebuilt in this order: account rows, a blank separator, a heading, one
                // row per balance component, then the total.
                Detalhes.ClearAll();
                foreach (var detalhe in fluxo.Detalhes)
                {
                    Detalhes.AddItem(new Detalhe(detalhe));
                }

                Detalhes.AddItem(new DetalheLiteral(string.Empty, null, false));
                Detalhes.AddItem(new DetalheLiteral("COMPOSIÇÃO DO SALDO FINAL", null, true));
                foreach (var componente in fluxo.ComponentesDoSaldoFinal)
                {
                    Detalhes.AddItem(new DetalheSaldoFinal(componente, false));
                }
                // The total is the sum of the component values, shown in the first value column of
                // a highlighted row.
                Detalhes.AddItem(new DetalheLiteral("DISPONIBILIDADE TOTAL", fluxo.ComponentesDoSaldoFinal.Sum(c => c.Valor), true));                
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

        private void criaFiltro()
        {
            filtro = new FiltroDoFluxoDeCaixaRealizadoDTO();
            // Each field falls back to a default when no preference exists: daily interval, the
            // last 30 days up to today, analytical grade, ordering by classification, all cached
            // companies and all permitted current accounts.
            filtro.Intervalo = Login.GetPreferencia("FluxoDeCaixaRealizadoIntervalo", "IntervaloDiario");
            filtro.DataInicial = Login.GetPreferenciaAsDateTime("FluxoDeCaixaRealizadoDataInicial", DateTime.Today.AddDays(-30));
            filtro.DataFinal = Login.GetPreferenciaAsDateTime("FluxoDeCaixaRealizadoDataFinal", DateTime.Today);
            filtro.Grau = Login.GetPreferencia("FluxoDeCaixaRealizadoGrau", "Analítico");
            filtro.Ordem = Login.GetPreferencia("FluxoDeCaixaRealizadoOrdem", "Classificação");
            filtro.IdsEmpresas = Login.GetPreferenciaAsIntList("FluxoDeCaixaRealizadoIdsEmpresas", Cache.EmpresaCache.Empresas.Select(e => e.Id).ToList());
            filtro.IdsContasCorrentes = Login.GetPreferenciaAsIntList("FluxoDeCaixaRealizadoIdsContasCorrentes", CacheLocal.ContasCorrentesPermitidas.Select(c => c.Id).ToList());
        }

        private void consultaRazaoRegimeDeCaixa(int idConta, string nomeDaConta)
        {
            // The ledger uses the account of the selected row, the report's companies and its
            // period, with both date bounds applied and entries without a defined unit included.
            var filtroDoRazao = new FiltroDoRazaoRegimeDeCaixaDTO
            {
                IdContaContabil = idConta,
                ContaDoDRE = nomeDaConta,
                IdsEmpresas = filtro.IdsEmpresas,
                ConsiderarDataInicial = true,
                ConsiderarDataFinal = true,
                DataFinal = filtro.DataFinal,
                DataInicial = filtro.DataInicial,
                IncluirLancamentosSemUnidadeDefinida = true,
            };
            // The view decides how the ledger is presented.
            view.ApresentaRazao(filtroDoRazao);
        }

        /// <summary>
        /// Only an Intervalo change triggers a reload, since the grouping of columns depends on it.
        /// </summary>
        private void DemonstrativoDeResultadoMensalViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Intervalo))
            {
                carregaDetalhes();
            }
        }

        /// <summary>
        /// Wraps one service row for binding, exposing fixed columns Valor00 to Valor59 and a
        /// total. With no inner row, as in the subclasses, values are null and IdConta and Grau are
        /// 0. NomeConta and Destaque read the inner row without a null check, so the subclasses
        /// override them.
        /// </summary>
        public class Detalhe : INotifyPropertyChanged
        {
            private readonly FluxoDeCaixaRealizadoDTO.Detalhe detalhe;

            public event PropertyChangedEventHandler PropertyChanged;

            public int IdConta => detalhe?.IdConta ?? 0;
            public int Grau => detalhe?.Grau ?? 0;
            /// <summary>
            /// Grade 0 rows, the top level, are highlighted.
            /// </summary>
            public virtual bool Destaque => detalhe.Grau == 0;
            public virtual string NomeConta => detalhe.NomeConta;
            /// <summary>
            /// Column n reads Valores[n]; virtual so subclass rows can place their single value
            /// here.
            /// </summary>
            public virtual decimal? Valor00 => detalhe != null ? detalhe.Valores[0] : (decimal?)null;
            public decimal? Valor01 => detalhe != null ? detalhe.Valores[1] : (decimal?)null;
            public decimal? Valor02 => detalhe != null ? detalhe.Valores[2] : (decimal?)null;
            public decimal? Valor03 => detalhe != null ? detalhe.Valores[3] : (decimal?)null;
            public decimal? Valor04 => detalhe != null ? detalhe.Valores[4] : (decimal?)null;
            public decimal? Valor05 => detalhe != null ? detalhe.Valores[5] : (decimal?)null;
            public decimal? Valor06 => detalhe != null ? detalhe.Valores[6] : (decimal?)null;
            public decimal? Valor07 => detalhe != null ? detalhe.Valores[7] : (decimal?)null;
            public decimal? Valor08 => detalhe != null ? detalhe.Valores[8] : (decimal?)null;
            public decimal? Valor09 => detalhe != null ? detalhe.Valores[9] : (decimal?)null;
            public decimal? Valor10 => detalhe != null ? detalhe.Valores[10] : (decimal?)null;
            public decimal? Valor11 => detalhe != null ? detalhe.Valores[11] : (decimal?)null;
            public decimal? Valor12 => detalhe != null ? detalhe.Valores[12] : (decimal?)null;
            public decimal? Valor13 => detalhe != null ? detalhe.Valores[13] : (decimal?)null;
            public decimal? Valor14 => detalhe != null ? detalhe.Valores[14] : (decimal?)null;
            public decimal? Valor15 => detalhe != null ? detalhe.Valores[15] : (decimal?)null;
            public decimal? Valor16 => detalhe != null ? detalhe.Valores[16] : (decimal?)null;
            public decimal? Valor17 => detalhe != null ? detalhe.Valores[17] : (decimal?)null;
            public decimal? Valor18 => detalhe != null ? detalhe.Valores[18] : (decimal?)null;
            public decimal? Valor19 => detalhe != null ? detalhe.Valores[19] : (decimal?)null;
            public decimal? Valor20 => detalhe != null ? detalhe.Valores[20] : (decimal?)null;
            public decimal? Valor21 => detalhe != null ? detalhe.Valores[21] : (decimal?)null;
            public decimal? Valor22 => detalhe != null ? detalhe.Valores[22] : (decimal?)null;
            public decimal? Valor23 => detalhe != null ? detalhe.Valores[23] : (decimal?)null;
            public decimal? Valor24 => detalhe != null ? detalhe.Valores[24] : (decimal?)null;
            public decimal? Valor25 => detalhe != null ? detalhe.Valores[25] : (decimal?)null;
            public decimal? Valor26 => detalhe != null ? detalhe.Valores[26] : (decimal?)null;
            public decimal? Valor27 => detalhe != null ? detalhe.Valores[27] : (decimal?)null;
            public decimal? Valor28 => detalhe != null ? detalhe.Valores[28] : (decimal?)null;
            public decimal? Valor29 => detalhe != null ? detalhe.Valores[29] : (decimal?)null;
            public decimal? Valor30 => detalhe != null ? detalhe.Valores[30] : (decimal?)null;
            public decimal? Valor31 => detalhe != null ? detalhe.Valores[31] : (decimal?)null;
            public decimal? Valor32 => detalhe != null ? detalhe.Valores[32] : (decimal?)null;
            public decimal? Valor33 => detalhe != null ? detalhe.Valores[33] : (decimal?)null;
            public decimal? Valor34 => detalhe != null ? detalhe.Valores[34] : (decimal?)null;
            public decimal? Valor35 => detalhe != null ? detalhe.Valores[35] : (decimal?)null;
            public decimal? Valor36 => detalhe != null ? detalhe.Valores[36] : (decimal?)null;
            public decimal? Valor37 => detalhe != null ? detalhe.Valores[37] : (decimal?)null;
            public decimal? Valor38 => detalhe != null ? detalhe.Valores[38] : (decimal?)null;
            public decimal? Valor39 => detalhe != null ? detalhe.Valores[39] : (decimal?)null;
            public decimal? Valor40 => detalhe != null ? detalhe.Valores[40] : (decimal?)null;
            public decimal? Valor41 => detalhe != null ? detalhe.Valores[41] : (decimal?)null;
            public decimal? Valor42 => detalhe != null ? detalhe.Valores[42] : (decimal?)null;
            public decimal? Valor43 => detalhe != null ? detalhe.Valores[43] : (decimal?)null;
            public decimal? Valor44 => detalhe != null ? detalhe.Valores[44] : (decimal?)null;
            public decimal? Valor45 => detalhe != null ? detalhe.Valores[45] : (decimal?)null;
            public decimal? Valor46 => detalhe != null ? detalhe.Valores[46] : (decimal?)null;
            public decimal? Valor47 => detalhe != null ? detalhe.Valores[47] : (decimal?)null;
            public decimal? Valor48 => detalhe != null ? detalhe.Valores[48] : (decimal?)null;
            public decimal? Valor49 => detalhe != null ? detalhe.Valores[49] : (decimal?)null;
            public decimal? Valor50 => detalhe != null ? detalhe.Valores[50] : (decimal?)null;
            public decimal? Valor51 => detalhe != null ? detalhe.Valores[51] : (decimal?)null;
            public decimal? Valor52 => detalhe != null ? detalhe.Valores[52] : (decimal?)null;
            public decimal? Valor53 => detalhe != null ? detalhe.Valores[53] : (decimal?)null;
            public decimal? Valor54 => detalhe != null ? detalhe.Valores[54] : (decimal?)null;
            public decimal? Valor55 => detalhe != null ? detalhe.Valores[55] : (decimal?)null;
            public decimal? Valor56 => detalhe != null ? detalhe.Valores[56] : (decimal?)null;
            public decimal? Valor57 => detalhe != null ? detalhe.Valores[57] : (decimal?)null;
            public decimal? Valor58 => detalhe != null ? detalhe.Valores[58] : (decimal?)null;
            public decimal? Valor59 => detalhe != null ? detalhe.Valores[59] : (decimal?)null;
            /// <summary>
            /// Taken from the row's own ValorTotal rather than summed from the displayed columns.
            /// </summary>
            public decimal? ValorTotal => detalhe != null ? detalhe.ValorTotal : (decimal?)null;

            /// <summary>
            /// Used by the subclasses, which leave the inner row null.
            /// </summary>
            public Detalhe() {}
            public Detalhe(FluxoDeCaixaRealizadoDTO.Detalhe detalhe)
            {
                this.detalhe = detalhe;
            }
        }

        /// <summary>
        /// Fixed-text row with an optional value in the first column; every other column and the
        /// total are null, and IdConta and Grau are 0.
        /// </summary>
        public class DetalheLiteral : Detalhe
        {
            public override string NomeConta { get; }
            public override bool Destaque { get; }
            public override decimal? Valor00 { get; }

            public DetalheLiteral(string nomeDaConta, decimal? valor, bool destaque)
            {
                this.NomeConta = nomeDaConta;
                this.Valor00 = valor;
                this.Destaque = destaque;
            }
        }

        /// <summary>
        /// One current-account balance in the closing-balance section; its name and value come from
        /// the balance component.
        /// </summary>
        public class DetalheSaldoFinal : Detalhe
        {
            private readonly FluxoDeCaixaRealizadoDTO.ComponenteDeSaldo componenteDeSaldo;
            public override string NomeConta => componenteDeSaldo.NomeDaContaCorrente;
            public override bool Destaque { get; }
            /// <summary>
            /// Shown in the first column, matching where the total row places the sum.
            /// </summary>
            public override decimal? Valor00 => componenteDeSaldo.Valor;

            public DetalheSaldoFinal(FluxoDeCaixaRealizadoDTO.ComponenteDeSaldo componenteDeSaldo, bool destaque)
            {
                this.componenteDeSaldo = componenteDeSaldo;
                this.Destaque = destaque;
            }
        }
    }
}
