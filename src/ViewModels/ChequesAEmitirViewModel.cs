/*
 * Shows the cheques waiting to be printed for one bank account as a bindable list of rows,
 * followed by one total row, and lets the user add, edit, delete and print them. The constructor
 * keeps a reference to the DTO list it receives. carregaChequesAEmitir builds one ChequeAEmitirVM
 * per DTO and then a Sumario over that same list, so each operation changes the DTO list and the
 * bound rows together. Each action first checks a Login permission and uses the view for editing
 * and confirmation. It calls the Financeiro3 web service where the server must change, and shows
 * other exceptions through view.showMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.Constants;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class ChequesAEmitirViewModel : VmBase
    {
        /// <summary>
        /// Read-only row that exposes the date, payee and amount of one DTO. The members are
        /// virtual so that Sumario can replace them.
        /// </summary>
        public class ChequeAEmitirVM : VmBase
        {
            /// <summary>
            /// This is null on Sumario rows, because they are built through the parameterless
            /// constructor.
            /// </summary>
            public ChequeAEmitirDTO ChequeAEmitir { get; }
            public virtual DateTime? Data => ChequeAEmitir.Data;
            public virtual String NomeFavorecido => ChequeAEmitir.NomeDoFavorecido;
            public virtual Decimal Valor => ChequeAEmitir.Valor;

            public ChequeAEmitirVM()
            { }

            public ChequeAEmitirVM(ChequeAEmitirDTO chequeAEmitir)
            {
                ChequeAEmitir = chequeAEmitir;
            }
        }

        /// <summary>
        /// Total row that carregaChequesAEmitir appends last. Date and payee are blank, and Valor
        /// is summed on every read from the view model's own DTO list. Adding or removing DTOs
        /// therefore changes the total once bindings are reset. For example, cheques of 100.00 and
        /// 250.50 give 350.50, and an empty list gives 0.
        /// </summary>
        public class Sumario : ChequeAEmitirVM
        {
            private readonly List<ChequeAEmitirDTO> chequesAEmitir;

            public override DateTime? Data => null;
            public override String NomeFavorecido => null;

            public override Decimal Valor => chequesAEmitir.Sum(c => c.Valor);

            public Sumario(List<ChequeAEmitirDTO> chequesAEmitir)
            {
                this.chequesAEmitir = chequesAEmitir;
            }
        }

        private readonly PelvoVo.Interfaces.IChequesAEmitirView view;
        /// <summary>
        /// This is the caller's list itself, not a copy. Inclusion, deletion and emission all add
        /// to or remove from it, and Sumario reads it for the total.
        /// </summary>
        private readonly List<ChequeAEmitirDTO> chequesAEmitir;
        private readonly Int32 idContaCorrente;
        public Boolean IsModoConsulta { get; }
        private Int32 _NumeroDoCheque;
        private ExtendedBindingList<ChequeAEmitirVM> _ChequesAEmitir;

        /// <summary>
        /// Each permission flag calls Login.PodeAcessar again on every read instead of caching the
        /// answer.
        /// </summary>
        public Boolean IsInclusaoHabilitada => Login.PodeAcessar((Int32)Funcao.ContasBancariasPreImpressaoDeChequesInclusao);
        public Boolean IsAlteracaoHabilitada => Login.PodeAcessar((Int32)Funcao.ContasBancariasPreImpressaoDeChequesAlteracao);
        public Boolean IsExclusaoHabilitada => Login.PodeAcessar((Int32)Funcao.ContasBancariasPreImpressaoDeChequesExclusao);
        public Boolean IsEmissaoHabilitada => Login.PodeAcessar((Int32)Funcao.PagarContasDesembolsosEEmitirCheques);

        public Int32 NumeroDoCheque
        {
            get
            {
                return _NumeroDoCheque;
            }

            set
            {
                if(_NumeroDoCheque == value)
                {
                    return;
                }

                _NumeroDoCheque = value;
                notify(nameof(NumeroDoCheque));
            }
        }

        public ExtendedBindingList<ChequeAEmitirVM> ChequesAEmitir
        {
            get
            {
                return _ChequesAEmitir;
            }

            private set
            {
                if(Equals(_ChequesAEmitir, value))
                {
                    return;
                }

                _ChequesAEmitir = value;
                notify(nameof(ChequesAEmitir));
            }
        }

        public ChequesAEmitirViewModel(PelvoVo.Interfaces.IChequesAEmitirView view,
                                       List<ChequeAEmitirDTO> chequesAEmitir,
                                       Int32 idContaCorrente,
                                       Boolean isModoConsulta)
        {
            this.view = view;
            this.chequesAEmitir = chequesAEmitir;
            this.idContaCorrente = idContaCorrente;
            IsModoConsulta = isModoConsulta;

            // The bound list is built right away, so ChequesAEmitir already holds rows and the
            // total when construction ends.
            carregaChequesAEmitir();
        }

        public void IncluiChequeAEmitir()
        {
            try
            {
                if(!IsInclusaoHabilitada)
                {
                    return;
                }

                // A new cheque starts bound to this account and dated today. The lists are only
                // changed if the editor returns true.
                var chequeAEmitir = new ChequeAEmitirDTO
                {
                    IdContaCorrente = idContaCorrente,
                    Data = DateTime.Today
                };

                if(!view.EditaChequeAEmitir(chequeAEmitir))
                {
                    return;
                }

                chequesAEmitir.Add(chequeAEmitir);
                // The DTO joins the shared list, so the Sumario total counts it after
                // ResetBindings. The row goes in at LastIndex instead of being appended after the
                // total row.
                ChequesAEmitir.InsertNewItem(ChequesAEmitir.LastIndex, new ChequeAEmitirVM(chequeAEmitir));
                ChequesAEmitir.ResetBindings();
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

        public void AlteraChequeAEmitir(IEnumerable<Int32> indices)
        {
            try
            {
                if(!IsAlteracaoHabilitada)
                {
                    return;
                }

                // The bound passed is LastIndex - 1, which keeps the trailing Sumario (whose
                // ChequeAEmitir is null) out of the valid range. Any ArgumentOutOfRangeException
                // ends the call silently through the first catch.
                ValidadorDeIndices.Valida(indices, ChequesAEmitir.LastIndex - 1, true);

                view.showWaitCursor();

                var chequeAEmitir = ChequesAEmitir[indices.First()];
                // Only the first selected index is edited. The editor works on a fresh server copy
                // fetched by Id, so cancelling leaves the listed DTO unchanged.
                var editado = WebserviceClients.Services.Financeiro3.ConsultaChequeAEmitir(Login.SessionId, chequeAEmitir.ChequeAEmitir.Id);

                if(!view.EditaChequeAEmitir(editado))
                {
                    return;
                }

                // The edited values go into the DTO that the row and Sumario already reference, so
                // no row is replaced and ResetBindings redraws both.
                ChequeAEmitirDTO.Copia(editado, chequeAEmitir.ChequeAEmitir);

                ChequesAEmitir.ResetBindings();
            }
            catch(ArgumentOutOfRangeException)
            {
                //Nada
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

        public void ExcluiChequesAEmitir(IEnumerable<Int32> indices)
        {
            try
            {
                if(!IsExclusaoHabilitada)
                {
                    return;
                }

                ValidadorDeIndices.Valida(indices, ChequesAEmitir.LastIndex - 1);

                if(!view.Confirma("Confirma a exclusão?"))
                {
                    return;
                }

                // Rows and ids are captured before anything is removed, because removals shift the
                // positions the indices point to.
                var chequesAExcluir = indices.Select(i => ChequesAEmitir[i]).ToList();
                var ids = chequesAExcluir.Select(c => c.ChequeAEmitir).Select(c => c.Id).ToList();

                view.showWaitCursor();

                // The server deletion runs first. If it throws, the catch shows the error and
                // neither list is touched.
                WebserviceClients.Services.Financeiro3.ExcluiChequesAEmitir(Login.SessionId, ids);

                foreach(var chequeAExcluir in chequesAExcluir)
                {
                    ChequesAEmitir.Remove(chequeAExcluir);
                }

                foreach(var cheque in chequesAExcluir.Select(c => c.ChequeAEmitir))
                {
                    chequesAEmitir.Remove(cheque);
                }

                ChequesAEmitir.ResetBindings();
            }
            catch(ArgumentOutOfRangeException)
            {
                //Nada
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

        public void EmiteCheques(IEnumerable<Int32> indices)
        {
            try
            {
                if(!IsEmissaoHabilitada)
                {
                    return;
                }

                ValidadorDeIndices.Valida(indices, ChequesAEmitir.LastIndex - 1);

                // This local list shadows the field, which is reached below as
                // this.chequesAEmitir. Sorting by Id fixes the order, and the lowest-Id cheque
                // supplies the emission date, so the selection must hold at least one cheque.
                var chequesAEmitir = indices.Select(i => ChequesAEmitir[i])
                                            .Select(c => c.ChequeAEmitir)
                                            .OrderBy(c => c.Id)
                                            .ToList();

                // Primeiro and Ultimo of this range bound the unused cheque numbers handed to the
                // view.
                var intervaloDeNumerosDeCheques = WebserviceClients.Services.Financeiro3.ConsultaNumerosDosChequesNaoEmitidos(Login.SessionId, idContaCorrente);

                view.showWaitCursor();

                var emissao = new EmissaoDeChequesDTO
                {
                    IdContaCorrente = idContaCorrente,
                    ChequesAEmitir = chequesAEmitir,
                    Data = chequesAEmitir.First().Data,
                    NumeroDoPrimeiroChequeDisponivel = intervaloDeNumerosDeCheques.Primeiro,
                    NumeroDoUltimoChequeDisponivel = intervaloDeNumerosDeCheques.Ultimo
                };

                view.showDefaultCursor();

                // Only when the view reports the emission as done are the cheques dropped from the
                // shared list. The bound list is then rebuilt so the rows and the total match it.
                if(!view.EmiteCheques(emissao))
                {
                    return;
                }

                foreach(var chequeAEmitir in chequesAEmitir)
                {
                    this.chequesAEmitir.Remove(chequeAEmitir);
                }

                carregaChequesAEmitir();
            }
            catch(ArgumentOutOfRangeException)
            {
                //Nada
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

        /// <summary>
        /// Creates the bound list on first use, then empties and refills it: one row per DTO in
        /// list order, followed by a single Sumario.
        /// </summary>
        private void carregaChequesAEmitir()
        {
            if(ChequesAEmitir == null)
            {
                ChequesAEmitir = new ExtendedBindingList<ChequeAEmitirVM>();
            }

            ChequesAEmitir.ClearAll();

            foreach(var chequeAEmitir in chequesAEmitir)
            {
                ChequesAEmitir.AddItem(new ChequeAEmitirVM(chequeAEmitir));
            }

            ChequesAEmitir.AddItem(new Sumario(chequesAEmitir));
            ChequesAEmitir.ResetBindings();
        }
    }
}
