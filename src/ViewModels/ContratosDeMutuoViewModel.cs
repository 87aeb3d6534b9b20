/*
 * Manages the list of mutuo contracts. It loads them from the Financeiro3 web service, shows each
 * as a ContratoVM row in date order, and lets the user add, edit, delete, view and sort them. The
 * Contratos property builds and fills its list on first read, and AtualizaView fetches again and
 * refills the same list. Each inclusion, edit or deletion the code accepts also sets
 * CacheLocal.ContratosDeMutuo to null, discarding that cached value.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;
using static GRBase.generico.IView;

namespace PelvoVo.ViewModels
{
    public class ContratosDeMutuoViewModel : VmBase
    {
        /// <summary>
        /// Display row over one contract DTO. Every value is read from the DTO on access, so
        /// copying new values into Contrato and resetting bindings is enough to refresh the row.
        /// </summary>
        public class ContratoVM : VmBase
        {
            public ContratoDeMutuoDTO Contrato { get; }
            public Int32 Id => Contrato.Id;
            public DateTime Data => Contrato.Data;
            public String NomeDoCedente => Contrato.Cedente.Nome;
            public String NomeDoFavorecido => Contrato.Favorecido.Nome;

            /// <summary>
            /// Combines classification, name and short code. For example, 1.1.01, Caixa and 15 give
            /// "1.1.01 - Caixa (15)".
            /// </summary>
            public String DescricaoDaContaContabilDoCedente
            {
                get
                {
                    var contaContabil = Contrato.ContaContabilDoCedente;
                    return $"{contaContabil.Classificacao} - {contaContabil.Nome} ({contaContabil.CodigoReduzido})";
                }
            }

            public String DescricaoDaContaContabilDoFavorecido
            {
                get
                {
                    var contaContabil = Contrato.ContaContabilDoFavorecido;
                    return $"{contaContabil.Classificacao} - {contaContabil.Nome} ({contaContabil.CodigoReduzido})";
                }
            }

            /// <summary>
            /// Returns an empty string when the contract has no payment account.
            /// </summary>
            public String NomeDaContaCorrenteDePagamentos => Contrato.ContaCorrentePagamentos != null ? Contrato.ContaCorrentePagamentos.Nome : String.Empty;

            public String Situacao
            {
                get
                {
                    if(!Contrato.Ativo)
                    {
                        return "Inativo";
                    }

                    return "Ativo";
                }
            }

            public ContratoVM(ContratoDeMutuoDTO contrato)
            {
                Contrato = contrato;
            }
        }

        private readonly PelvoVo.Interfaces.IContratosDeMutuoView view;

        /// <summary>
        /// Backing field of Contratos; it stays null until that property is first read.
        /// </summary>
        private ExtendedBindingList<ContratoVM> contratos;
        /// <summary>
        /// Holds the latest service result, from which carregaContratos builds the rows.
        /// </summary>
        private ContratosDeMutuoContainerDTO container;

        /// <summary>
        /// The first read creates the list and loads it through a web service call. Later reads
        /// return the same instance without fetching again.
        /// </summary>
        public ExtendedBindingList<ContratoVM> Contratos
        {
            get
            {
                if(contratos != null)
                {
                    return contratos;
                }

                contratos = new ExtendedBindingList<ContratoVM>();

                recuperaContratos();
                carregaContratos();

                return contratos;
            }
        }

        public Boolean InclusaoHabilitada => Login.PodeAcessar((Int32)Funcao.ContratosDeMutuoInclusao);
        public Boolean AlteracaoHabilitada => Login.PodeAcessar((Int32)Funcao.ContratosDeMutuoAlteracao);
        public Boolean ExclusaoHabilitada => Login.PodeAcessar((Int32)Funcao.ContratosDeMutuoExclusao);

        public ContratosDeMutuoViewModel(PelvoVo.Interfaces.IContratosDeMutuoView view)
        {
            this.view = view;
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();

                recuperaContratos();
                carregaContratos();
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

        public void IncluiContrato()
        {
            try
            {
                if(!InclusaoHabilitada)
                {
                    return;
                }

                // New contracts start active and dated today.
                var contrato = new ContratoDeMutuoDTO
                {
                    Ativo = true,
                    Data = DateTime.Today
                };

                if(!view.EditaContrato(contrato, false))
                {
                    return;
                }

                // Add places the row after the existing rows, not in date order; date order
                // returns on the next full reload.
                Contratos.Add(new ContratoVM(contrato));
                CacheLocal.ContratosDeMutuo = null;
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

        public void AlteraContrato(Int32 indice)
        {
            try
            {
                if(!AlteracaoHabilitada)
                {
                    return;
                }

                // The editor works on a clone, so cancelling leaves the listed contract untouched.
                // Only on acceptance are the values copied into the listed instance.
                var contrato = Contratos[indice].Contrato.Clona();

                if(!view.EditaContrato(contrato, false))
                {
                    return;
                }

                ContratoDeMutuoDTO.Copia(contrato, Contratos[indice].Contrato);

                Contratos.ResetBindings();
                CacheLocal.ContratosDeMutuo = null;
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

        public void ExcluiContrato(Int32 indice)
        {
            try
            {
                if(!ExclusaoHabilitada)
                {
                    return;
                }

                var contrato = Contratos[indice];

                if(!view.Confirma("Confirma exclusão?"))
                {
                    return;
                }

                view.showWaitCursor();
                // The contract is deleted on the server by Id before its row is removed. If the
                // call fails, the catch reports it and the row remains.
                Financeiro3.ExcluiContratoDeMutuo(Login.SessionId, contrato.Id);
                view.showDefaultCursor();

                Contratos.RemoveAt(indice);
                CacheLocal.ContratosDeMutuo = null;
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

        public void ConsultaContrato(Int32 indice)
        {
            try
            {
                var contrato = Contratos[indice].Contrato;

                // Opens the editor on the listed instance itself, not on a clone, in consulta mode.
                view.EditaContrato(contrato, true);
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

        public void OrdenaContratos(String nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts in place through the backing field, so Contratos must already have been
                // read for the list to exist.
                contratos.Sort(nomeDaPropriedade);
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

        private void recuperaContratos()
        {
            try
            {
                view.showWaitCursor();
                container = Financeiro3.ListaContratosDeMutuo(Login.SessionId);
                // Denormalize runs on each new container before carregaContratos reads its
                // contracts.
                container.Denormalize();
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

        private void carregaContratos()
        {
            Contratos.ClearAll();
            // Events are held off while the list is refilled in ascending contract date, then
            // turned back on for a single ResetBindings.
            Contratos.RaiseListChangedEvents = false;

            foreach(var contrato in container.Contratos.OrderBy(c => c.Data))
            {
                Contratos.AddItem(new ContratoVM(contrato));
            }

            Contratos.RaiseListChangedEvents = true;
            Contratos.ResetBindings();
        }
    }
}
