/*
 * Lists payment-term ranges (faixas) for a grid and runs add, edit, delete, view and history
 * actions through the view. Each Detalhe wraps one FaixaDePrazoDePagamentoDTO and derives its grid
 * columns from the DTO's Prazos list. AtualizaView refreshes the system-parameter cache, then
 * reloads every faixa from Financeiro3 and reapplies the current search text. Row actions take an
 * index into Detalhes. An index outside the list raises ArgumentOutOfRangeException, which is
 * reported as "Faixa de prazo não encontrada!" info rather than as an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using PropertyChanged;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class FaixasDePrazosDePagamentoViewModel : VmBase
    {
        private readonly IFaixasDePrazosDePagamentoView view;
        private string textoBusca;
        public string TextoBusca {
            get => textoBusca;
            set {
                if (string.Equals(textoBusca, value, StringComparison.Ordinal)) return;
                textoBusca = value;
                notify(nameof(TextoBusca));

                // Setting the text filters the list at once through ExtendedBindingList.Search.
                Detalhes.Search(textoBusca);
            }
        }

        /// <summary>
        /// Created once in the constructor and never replaced. Reloads clear and refill the same
        /// instance, so existing bindings keep pointing at it.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; }

        #region SubClasses

        /// <summary>
        /// The PropertyChanged weaver adds INotifyPropertyChanged to this class.
        /// </summary>
        [AddINotifyPropertyChangedInterface]
        public class Detalhe
        {
            public FaixaDePrazoDePagamentoDTO Faixa { get; }
            public decimal ValorLimite => Faixa.ValorLimite;
            /// <summary>
            /// One installment per Prazos entry; a faixa with three prazos shows 3.
            /// </summary>
            public int NumeroDeParcelas => Faixa.Prazos.Count;
            public int DiasDePrazoFinal {
                get {
                    // Max throws on an empty sequence, so no prazos gives 0. Prazos of 30, 60 and
                    // 90 days give 90.
                    if (!Faixa.Prazos.Any())
                        return 0;
                    return Faixa.Prazos.Max(p => p.DiasDePrazo);
                }
            }

            public Detalhe(FaixaDePrazoDePagamentoDTO faixa)
            {
                Faixa = faixa;
            }
        }

        #endregion SubClasses

        public FaixasDePrazosDePagamentoViewModel(IFaixasDePrazosDePagamentoView view)
        {
            this.view = view;
            Detalhes = new ExtendedBindingList<Detalhe>();
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                // Refreshes only the system-parameter cache before the faixas are reloaded.
                Cache.Atualiza(new List<CacheBase>() { new Cache.ParametroDeSistemaCache() });

                carregaFaixas();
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

        public void IncluiFaixa()
        {
            try
            {
                // Starts with an empty Prazos list rather than null, so NumeroDeParcelas and
                // DiasDePrazoFinal work on the new row.
                var faixa = new FaixaDePrazoDePagamentoDTO() {
                    Prazos = new List<FaixaDePrazoDePagamentoDTO.Prazo>()
                };
                // The row is added only when the editor returns true.
                if (!view.EditaFaixa(faixa, false))
                    return;

                Detalhes.Add(new Detalhe(faixa));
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

        public void AlteraFaixa(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                FaixaDePrazoDePagamentoDTO faixaOriginal = detalhe.Faixa;
                // The editor works on a clone, so cancelling leaves the original untouched. On
                // confirm, Copy writes the edits into the object the Detalhe already holds, and
                // ResetItem redraws that one row.
                FaixaDePrazoDePagamentoDTO faixaEditada = faixaOriginal.Clone();
                if (!view.EditaFaixa(faixaEditada, false))
                    return;

                FaixaDePrazoDePagamentoDTO.Copy(faixaEditada, faixaOriginal);
                Detalhes.ResetItem(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Faixa de prazo não encontrada!");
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

        public void ExcluiFaixa(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                var faixa = detalhe.Faixa;

                // The index is checked before confirmation is asked, so a bad index never reaches
                // the prompt.
                if (!view.Confirma("Confirma exclusão?"))
                    return;

                view.showWaitCursor();

                // The service deletion runs first; the row is removed only if that call does not
                // throw.
                Financeiro3.ExcluiFaixaDePrazoDePagamento(Facilities.classes.Login.SessionId, faixa.Id);

                Detalhes.RemoveItem(detalhe);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Faixa de prazo não encontrada!");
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

        public void ConsultaFaixa(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                FaixaDePrazoDePagamentoDTO faixaOriginal = detalhe.Faixa;
                // Opened with true, so the original is passed directly and nothing is copied back.
                view.EditaFaixa(faixaOriginal, true);
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Faixa de prazo não encontrada!");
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

        public void ConsultaLog(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];

                view.ApresentaHistoricoDeTransacoes(
                    tabela: "FAIXAS DE PRAZOS DE PAGAMENTO",
                    id: detalhe.Faixa.Id,
                    caption: "Faixa de prazo de pagamento"
                );
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showInfo("Faixa de prazo não encontrada!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void OrdenaFaixas(string nomeDaPropriedade)
        {
            view.showWaitCursor();

            // Events are suspended while sorting, then one ResetBindings makes the grid redraw
            // once.
            Detalhes.RaiseListChangedEvents = false;

            Detalhes.Sort(nomeDaPropriedade);

            Detalhes.RaiseListChangedEvents = true;
            Detalhes.ResetBindings();

            view.showDefaultCursor();
        }

        private void carregaFaixas()
        {
            try
            {
                view.showWaitCursor();

                Detalhes.ClearAll();
                // Suspends change events while rows are added one by one. The finally block
                // re-enables them and resets bindings even when the service call fails.
                Detalhes.RaiseListChangedEvents = false; 

                var faixas = Financeiro3.ListaFaixasDePrazosDePagamento(Facilities.classes.Login.SessionId);

                foreach (var faixa in faixas) {
                    Detalhes.AddItem(new Detalhe(faixa));
                } 
                
                // Reapplies the current filter to the freshly loaded rows.
                if (!string.IsNullOrEmpty(textoBusca))
                    Detalhes.Search(textoBusca);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }
    }
}
