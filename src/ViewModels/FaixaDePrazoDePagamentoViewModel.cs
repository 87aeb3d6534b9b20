/*
 * Edits one payment-term band. The view model wraps a FaixaDePrazoDePagamentoDTO, exposes its
 * limit value directly, and mirrors its list of installments as DetalhePrazo rows bound to the
 * view. Changing NumeroDeParcelas raises PropertyChanged, which the view model handles itself to
 * append or drop installments in both the DTO list and the bound list, keeping the two in step.
 * SalvaFaixa validates, sends the band to the Financeiro3 service, copies the returned band back
 * into the same DTO and closes the view.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class FaixaDePrazoDePagamentoViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// The instance passed in is edited in place: setters and the installment add/remove logic
        /// write straight into it.
        /// </summary>
        private readonly FaixaDePrazoDePagamentoDTO faixa;

        private bool modoConsulta;
        public bool ModoConsulta
        {
            get => modoConsulta;
            private set
            {
                if(modoConsulta == value) return;
                modoConsulta = value;
                notify(nameof(ModoConsulta));
            }
        }

        private ExtendedBindingList<DetalhePrazo> detalhesPrazos;
        public ExtendedBindingList<DetalhePrazo> DetalhesPrazos
        {
            get => detalhesPrazos;
            private set
            {
                if(Equals(detalhesPrazos, value)) return;
                detalhesPrazos = value;
                notify(nameof(DetalhesPrazos));
            }
        }

        public decimal ValorLimite
        {
            get => faixa.ValorLimite;
            set
            {
                if(decimal.Equals(ValorLimite, value)) return;
                faixa.ValorLimite = value;
                notify(nameof(ValorLimite));
            }
        }

        private int numeroDeParcelas;
        public int NumeroDeParcelas
        {
            get => numeroDeParcelas;
            set
            {
                if(numeroDeParcelas == value) return;
                numeroDeParcelas = value;
                notify(nameof(NumeroDeParcelas));
            }
        }

        public FaixaDePrazoDePagamentoViewModel(IView view, FaixaDePrazoDePagamentoDTO faixa, bool modoConsulta)
        {
            this.view = view;
            this.faixa = faixa;
            ModoConsulta = modoConsulta;

            // This runs before the handler is attached on the last line, so loading the count does
            // not add or remove any installments.
            NumeroDeParcelas = faixa.Prazos.Count;

            carregaPrazos();

            // This must stay last; subscribing earlier would let the initial NumeroDeParcelas
            // assignment run the add/remove logic during construction.
            PropertyChanged += propertyChanged;
        }

        public void SalvaFaixa()
        {
            try
            {
                view.showWaitCursor();
                faixa.Valida();
                var novo = Financeiro3.SalvaFaixaDePrazoDePagamento(Login.SessionId, faixa);
                // The returned band is copied into the existing instance instead of replacing the
                // field, so the caller's reference reflects the saved state.
                FaixaDePrazoDePagamentoDTO.Copy(novo, faixa);
                // This is reached only if validation and the service call both succeed; any
                // exception is shown and the view stays open.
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

        private void carregaPrazos()
        {
            // Assigning through the property raises the notification, so the view binds to the
            // fresh list.
            DetalhesPrazos = new ExtendedBindingList<DetalhePrazo>();

            foreach(var p in faixa.Prazos)
            {
                DetalhesPrazos.AddItem(new DetalhePrazo(p));
            }
        }

        private void acrescentaParcelas()
        {
            int parcelaInicial = DetalhesPrazos.Count;
            // With 3 rows and NumeroDeParcelas set to 5, parcelaInicial is 3 and two installments
            // numbered 4 and 5 are created.
            int parcelasAcrescentar = NumeroDeParcelas - DetalhesPrazos.Count;

            for(int p = 1; p <= parcelasAcrescentar; p++)
            {
                var prazo = new FaixaDePrazoDePagamentoDTO.Prazo();
                prazo.NumeroDaParcela = parcelaInicial + p;
                faixa.Prazos.Add(prazo);
                DetalhesPrazos.AddItem(new DetalhePrazo(prazo));
            }
        }

        private void removeParcelas()
        {
            // With 5 rows and NumeroDeParcelas set to 2, three rows are removed. Equal counts give
            // 0 and remove nothing. A negative count makes Take remove every row.
            int parcelasRemover = DetalhesPrazos.Count - NumeroDeParcelas;

            // OrderByDescending buffers all rows before the first one is yielded, so removing from
            // DetalhesPrazos inside the loop does not disturb the enumeration. The
            // highest-numbered installments go first.
            foreach(var d in DetalhesPrazos.OrderByDescending(d => d.NumeroDaParcela).Take(parcelasRemover))
            {
                DetalhesPrazos.Remove(d);
                faixa.Prazos.Remove(d.Prazo);
            }
        }

        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The string literal must match the property name, or count changes stop resizing the
            // installments.
            if(e.PropertyName != "NumeroDeParcelas")
            {
                return;
            }

            // The equal case falls into removeParcelas, where the removal count is zero.
            if(NumeroDeParcelas > DetalhesPrazos.Count)
            {
                acrescentaParcelas();
            }
            else
            {
                removeParcelas();
            }
        }

        /// <summary>
        /// This bindable row wraps one Prazo of the band. Its setters write through to that DTO
        /// object, so grid edits land in faixa.Prazos.
        /// </summary>
        public class DetalhePrazo : VmBase
        {
            private FaixaDePrazoDePagamentoDTO.Prazo prazo;
            public FaixaDePrazoDePagamentoDTO.Prazo Prazo
            {
                get => prazo;
                private set
                {
                    if(Equals(prazo, value)) return;
                    prazo = value;
                    // Every exposed value reads from prazo, so replacing it re-announces all of
                    // them.
                    notify(nameof(NumeroDaParcela));
                    notify(nameof(Percentagem));
                    notify(nameof(DiasDePrazo));
                    notify(nameof(Prazo));
                }
            }

            public int NumeroDaParcela
            {
                get => Prazo.NumeroDaParcela;
                set
                {
                    if(NumeroDaParcela == value) return;
                    Prazo.NumeroDaParcela = value;
                    notify(nameof(NumeroDaParcela));
                }
            }

            public decimal Percentagem
            {
                get => Prazo.Percentagem;
                set
                {
                    if(decimal.Equals(Percentagem, value)) return;
                    Prazo.Percentagem = value;
                    notify(nameof(Percentagem));
                }
            }

            public int DiasDePrazo
            {
                get => Prazo.DiasDePrazo;
                set
                {
                    if(DiasDePrazo == value) return;
                    Prazo.DiasDePrazo = value;
                    notify(nameof(DiasDePrazo));
                }
            }

            public DetalhePrazo(FaixaDePrazoDePagamentoDTO.Prazo prazo)
            {
                Prazo = prazo;
            }
        }
    }
}
