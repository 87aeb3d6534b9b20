/*
 * Presents a foreign-currency document object to a view and edits it in place. The getters read
 * straight from the shared document, so there is no separate copy of the values to keep in sync.
 * Setting either exchange rate stores it, calls documento.Calcula(), and then raises change
 * notices for every derived amount. The two import methods fetch a quote for the document's
 * currency on the matching date and assign it through the rate setters, so imported and typed
 * rates follow the same recalculation path.
 */
using System;
using GRBase.viewModel;
using DataTransfer.DTO;
using PelvoVo.Interfaces;
using Constants.VO;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class DocumentoEmMoedaEstrangeiraViewModel : VmBase
    {
        /// <summary>
        /// The view receives cursor changes, messages and the read-only switch; it is called from
        /// the constructor and both import methods.
        /// </summary>
        private readonly IDocumentoEmMoedaEstrangeiraView view;
        /// <summary>
        /// Shown only inside the label text and never used in any calculation.
        /// </summary>
        private readonly String simboloDaMoeda;
        /// <summary>
        /// Every property reads from and writes to this object, so the view and whoever supplied
        /// the document share the same edits.
        /// </summary>
        private readonly DocumentoEmMoedaEstrangeiraDTO documento;

        public String RotuloValoresEmMoedaEstrangeira
        {
            get
            {
                // With a symbol of "US$" the label reads "Valores na emissão (US$):".
                return "Valores na emissão (" + simboloDaMoeda + "):";
            }
        }

        public Boolean IsTaxasDeCambioHabilitadas
        {
            get
            {
                // Rates are editable only while the exchange situation is EmAberto; any other
                // situation disables them.
                return documento.SituacaoDoCambio == SituacaoDeCambioVO.EmAberto;
            }
        }

        public Boolean IsCambioFinalFixado
        {
            get
            {
                return documento.SituacaoDoCambio == SituacaoDeCambioVO.Fixado;
            }
        }

        public DateTime DataDoCambioInicial
        {
            get
            {
                return documento.DataDoCambioInicial;
            }
            set
            {
                // The equality guard skips writing and notifying when a binding sends back the
                // value already stored. Date changes do not call Calcula, so no amount is
                // refreshed here.
                if (DateTime.Equals(DataDoCambioInicial, value))
                {
                    return;
                }
                else
                {
                    documento.DataDoCambioInicial = value;
                    notify(() => DataDoCambioInicial);
                }
            }
        }

        public DateTime DataDoCambioFinal
        {
            get
            {
                return documento.DataDoCambioFinal;
            }
            set
            {
                if (DateTime.Equals(DataDoCambioFinal, value))
                {
                    return;
                }
                else
                {
                    documento.DataDoCambioFinal = value;
                    notify(() => DataDoCambioFinal);
                }
            }
        }

        public Decimal TaxaDeCambioInicial
        {
            get
            {
                return documento.TaxaDeCambioInicial;
            }
            set
            {
                if (Decimal.Equals(TaxaDeCambioInicial, value))
                {
                    return;
                }
                else
                {
                    documento.TaxaDeCambioInicial = value;
                    // Calcula must run before the notices below, so that bound getters read the
                    // recalculated amounts rather than the old ones.
                    documento.Calcula();
                    // These names are plain strings, so renaming an amount property means updating
                    // this list and the matching list in the final-rate setter.
                    notify("ValorPrincipal");
                    notify("ValorPrincipalAoCambioInicial");
                    notify("ValorPrincipalAoCambioFinal");
                    notify("ValorDosJuros");
                    notify("ValorDosJurosAoCambioInicial");
                    notify("ValorDosJurosAoCambioFinal");
                    notify("ValorTotal");
                    notify("ValorTotalAoCambioInicial");
                    notify("ValorTotalAoCambioFinal");
                    notify("ValorDaVariacaoCambialDoPrincipal");
                    notify("ValorDaVariacaoCambialDosJuros");
                    notify("ValorDaVariacaoCambialTotal");
                    notify(() => TaxaDeCambioInicial);
                }
            }
        }

        public Decimal TaxaDeCambioFinal
        {
            get
            {
                return documento.TaxaDeCambioFinal;
            }
            set
            {
                if (Decimal.Equals(TaxaDeCambioFinal, value))
                {
                    return;
                }
                else
                {
                    documento.TaxaDeCambioFinal = value;
                    // The same recalculation and notice sequence as for the initial rate,
                    // triggered by the final rate.
                    documento.Calcula();
                    notify("ValorPrincipal");
                    notify("ValorPrincipalAoCambioInicial");
                    notify("ValorPrincipalAoCambioFinal");
                    notify("ValorDosJuros");
                    notify("ValorDosJurosAoCambioInicial");
                    notify("ValorDosJurosAoCambioFinal");
                    notify("ValorTotal");
                    notify("ValorTotalAoCambioInicial");
                    notify("ValorTotalAoCambioFinal");
                    notify("ValorDaVariacaoCambialDoPrincipal");
                    notify("ValorDaVariacaoCambialDosJuros");
                    notify("ValorDaVariacaoCambialTotal");
                    notify(() => TaxaDeCambioFinal);
                }
            }
        }

        public Decimal ValorPrincipal
        {
            get
            {
                return documento.ValorPrincipal;
            }
        }

        public Decimal ValorPrincipalAoCambioInicial
        {
            get
            {
                return documento.ValorPrincipalAoCambioInicial;
            }
        }

        public Decimal ValorPrincipalAoCambioFinal
        {
            get
            {
                return documento.ValorPrincipalAoCambioFinal;
            }
        }

        public Decimal ValorDosJuros
        {
            get
            {
                return documento.ValorDosJuros;
            }
        }

        public Decimal ValorDosJurosAoCambioInicial
        {
            get
            {
                return documento.ValorDosJurosAoCambioInicial;
            }
        }

        public Decimal ValorDosJurosAoCambioFinal
        {
            get
            {
                return documento.ValorDosJurosAoCambioFinal;
            }
        }

        public Decimal ValorTotal
        {
            get
            {
                return documento.ValorTotal;
            }
        }

        public Decimal ValorTotalAoCambioInicial
        {
            get
            {
                return documento.ValorTotalAoCambioInicial;
            }
        }

        public Decimal ValorTotalAoCambioFinal
        {
            get
            {
                return documento.ValorTotalAoCambioFinal;
            }
        }

        public Decimal ValorDaVariacaoCambialDoPrincipal
        {
            get
            {
                return documento.ValorDaVariacaoCambialDoPrincipal;
            }
        }

        public Decimal ValorDaVariacaoCambialDosJuros
        {
            get
            {
                return documento.ValorDaVariacaoCambialDosJuros;
            }
        }

        public Decimal ValorDaVariacaoCambialTotal
        {
            get
            {
                return documento.ValorDaVariacaoCambialTotal;
            }
        }

        /// <summary>
        /// The constructor does not load, copy or recalculate anything. When modoConsulta is true,
        /// it calls the view at once, so the view must already exist at that point.
        /// </summary>
        public DocumentoEmMoedaEstrangeiraViewModel(IDocumentoEmMoedaEstrangeiraView view, DocumentoEmMoedaEstrangeiraDTO documento, String simboloDaMoeda, Boolean modoConsulta)
        {
            this.view = view;
            this.simboloDaMoeda = simboloDaMoeda;
            this.documento = documento;
            if (modoConsulta)
            {
                view.AplicaModoConsulta();
            }
        }

        public void ImportaTaxaDeCambioInicial()
        {
            try
            {
                // The finally block restores the cursor on every path, including the early return
                // on a missing quote and any exception.
                view.showWaitCursor();
                // The quote is requested for the document's currency on the exact initial exchange
                // date.
                ValorDeMoedaDTO cotacao = RestClient.Get<ValorDeMoedaDTO>(
                    "FinanceiroAPI/ValorDeMoedaDataExata",
                    documento.IdMoeda,
                    documento.DataDoCambioInicial);
                // When no quote comes back, the user is told and the rate and amounts stay as they
                // were.
                if(cotacao == null)
                {
                    view.showInfo("Cotação não encontrada!");
                    return;
                }
                // Documents of type "Conta a Receber" take the purchase value and every other type
                // takes the sale value. Assigning through the property applies the equality guard,
                // so a quote equal to the current rate changes nothing. For example, a purchase
                // value of 5.10 over a stored rate of 5.00 triggers Calcula and all the notices.
                TaxaDeCambioInicial = documento.TipoDeDocumento == "Conta a Receber" ? cotacao.ValorCompra : cotacao.ValorVenda;
            }
            catch(Exception ex)
            {
                // Any failure, whether in the request or in Calcula inside the setter, is shown to
                // the user instead of propagating.
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Mirrors the initial-rate import but uses the final exchange date and the final-rate
        /// setter.
        /// </summary>
        public void ImportaTaxaDeCambioFinal()
        {
            try
            {
                view.showWaitCursor();
                ValorDeMoedaDTO cotacao = RestClient.Get<ValorDeMoedaDTO>(
                    "FinanceiroAPI/ValorDeMoedaDataExata",
                    documento.IdMoeda,
                    documento.DataDoCambioFinal);
                if(cotacao == null)
                {
                    view.showInfo("Cotação não encontrada!");
                    return;
                }
                // The same type-based choice between purchase and sale value, applied to the final
                // rate.
                TaxaDeCambioFinal = documento.TipoDeDocumento == "Conta a Receber" ? cotacao.ValorCompra : cotacao.ValorVenda;
            }
            catch(Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
