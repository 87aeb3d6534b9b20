/*
 * Sets exchange rates for a group of foreign-currency documents. Each document of a
 * FixacaoDeCambioDTO is wrapped in a Detalhe row. Totals and weighted average rates are computed
 * on every read by summing over the rows, and each ListChanged on the row list re-announces them.
 * A single document is edited on a clone that the view confirms, and the clone is then copied
 * back. The propagation methods copy one row's initial or final rate onto every other row and call
 * Calcula on each. Salva sends the whole fixation to Financeiro3 and closes the view on success.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class FixacaoDeCambioViewModel : VmBase
    {
        private readonly IFixacaoDeCambioView view;
        private readonly FixacaoDeCambioDTO fixacao;

        /// <summary>
        /// The rows wrap the same document objects held in fixacao.Documentos, so changes made
        /// through them are what Salva sends.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; }

        public decimal ValorTotal => Detalhes.Sum(d => d.ValorTotal);

        public decimal TaxaDeCambioInicial
        {
            get
            {
                // This is an average weighted by value: the sum of converted values divided by the
                // sum of values. For example, 100 at 5 (500) plus 300 at 6 (1800) gives 2300 / 400
                // = 5.75. A zero total returns 0 instead of dividing by zero.
                return ValorTotal == 0M ? 0M : Detalhes.Sum(d => d.ValorTotalAoCambioInicial) / Detalhes.Sum(d => d.ValorTotal);
            }
        }

        public decimal TaxaDeCambioFinal => ValorTotal == 0M ? 0M : Detalhes.Sum(d => d.ValorTotalAoCambioFinal) / Detalhes.Sum(d => d.ValorTotal);

        public decimal ValorTotalAoCambioInicial => Detalhes.Sum(d => d.ValorTotalAoCambioInicial);

        public decimal ValorTotalAoCambioFinal => Detalhes.Sum(d => d.ValorTotalAoCambioFinal);

        public decimal ValorDaVariacaoCambialTotal => Detalhes.Sum(d => d.ValorDaVariacaoCambialTotal);

        public string SimboloDaMoeda
        {
            get
            {
                // The symbol comes from the first row's currency only. First throws when there are
                // no rows.
                var documento = Detalhes.First().Documento;
                var moeda = MoedaCache.Consulta(documento.IdMoeda);
                return moeda.Simbolo;
            }
        }

        /// <summary>
        /// Propagation needs at least one other row to copy to.
        /// </summary>
        public bool PropagacaoDeCambioVisivel => Detalhes.Count > 1;

        public FixacaoDeCambioViewModel(IFixacaoDeCambioView view, FixacaoDeCambioDTO fixacao)
        {
            this.view = view;
            this.fixacao = fixacao;

            Detalhes = new ExtendedBindingList<Detalhe>();

            foreach(var d in fixacao.Documentos)
            {
                Detalhes.AddItem(new Detalhe(d));
            }

            // This is attached after the initial rows are added, so loading does not raise the
            // total notifications.
            Detalhes.ListChanged += detalhes_ListChanged;
        }

        public void AlteraDocumento(int indice)
        {
            try
            {
                var documento = Detalhes[indice].Documento;

                // Editing a clone means a cancelled dialog leaves the real document untouched.
                var copia = documento.Clona();

                if(!view.EditaDocumentoEmMoedaEstrangeira(copia, SimboloDaMoeda, false))
                {
                    return;
                }

                DocumentoEmMoedaEstrangeiraDTO.Copia(copia, documento);
                // ResetItem raises ListChanged, which re-announces the totals through
                // detalhes_ListChanged.
                Detalhes.ResetItem(indice);
            }
            catch(Exception e)
            {
                // An ArgumentOutOfRangeException from the index lookup, such as when no row is
                // selected, is shown as "no document selected" instead of the raw error.
                if(e is ArgumentOutOfRangeException)
                {
                    view.showMessage("Nenhum documento selecionado!");
                    return;
                }

                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void PropagaCambioInicial(int indice)
        {
            try
            {
                var documento = Detalhes[indice].Documento;

                foreach(var item in Detalhes)
                {
                    // The base row is matched by IdDocumento, so any row sharing that id is
                    // skipped as well.
                    if(item.Documento.IdDocumento == documento.IdDocumento)
                    {
                        continue;
                    }

                    item.Documento.TaxaDeCambioInicial = documento.TaxaDeCambioInicial;
                    // Calcula is called after each rate change, before the bindings are reset.
                    item.Documento.Calcula();
                }

                // A single reset refreshes every row in the view. Through the ListChanged handler,
                // it also refreshes every total.
                Detalhes.ResetBindings();
            }
            catch(Exception e)
            {
                if(e is ArgumentOutOfRangeException)
                {
                    view.showMessage("Nenhum documento base selecionado!");
                    return;
                }

                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void PropagaCambioFinal(int indice)
        {
            try
            {
                var documento = Detalhes[indice].Documento;

                foreach(var item in Detalhes)
                {
                    if(item.Documento.IdDocumento == documento.IdDocumento)
                    {
                        continue;
                    }

                    // This mirrors PropagaCambioInicial, but copies the final rate.
                    item.Documento.TaxaDeCambioFinal = documento.TaxaDeCambioFinal;
                    item.Documento.Calcula();
                }

                Detalhes.ResetBindings();
            }
            catch(Exception e)
            {
                if(e is ArgumentOutOfRangeException)
                {
                    view.showMessage("Nenhum documento base selecionado!");
                    return;
                }

                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Salva()
        {
            try
            {
                view.showWaitCursor();
                // The service result is not read; success only means that no exception was thrown.
                Financeiro3.SalvaFixacaoDeCambio(Login.SessionId, fixacao);
                view.Fecha(true);
            }
            catch(Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void detalhes_ListChanged(object sender, ListChangedEventArgs e)
        {
            notify(nameof(ValorTotal));
            notify(nameof(TaxaDeCambioInicial));
            notify(nameof(TaxaDeCambioFinal));
            notify(nameof(ValorTotalAoCambioInicial));
            notify(nameof(ValorTotalAoCambioFinal));
            notify(nameof(ValorDaVariacaoCambialTotal));
        }

        /// <summary>
        /// The row is a read-only projection of its document. Changes made through Documento appear
        /// only after ResetItem or ResetBindings.
        /// </summary>
        public class Detalhe : VmBase
        {
            public DocumentoEmMoedaEstrangeiraDTO Documento { get; }

            public int IdDocumento => Documento.IdDocumento;

            public decimal ValorTotal => Documento.ValorTotal;

            public decimal TaxaDeCambioInicial => Documento.TaxaDeCambioInicial;

            public decimal TaxaDeCambioFinal => Documento.TaxaDeCambioFinal;

            public decimal ValorTotalAoCambioInicial => Documento.ValorTotalAoCambioInicial;

            public decimal ValorTotalAoCambioFinal => Documento.ValorTotalAoCambioFinal;

            public decimal ValorDaVariacaoCambialTotal => Documento.ValorDaVariacaoCambialTotal;

            public Detalhe(DocumentoEmMoedaEstrangeiraDTO documento)
            {
                // Rejecting null here keeps every projected property from dereferencing a missing
                // document.
                Documento = documento ?? throw new Exception("Documento inválido!");
            }
        }
    }
}
