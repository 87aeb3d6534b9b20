/*
 * Lists the accounts receivable tied to one origin, as returned by the Financeiro2 web service,
 * and lets the user view, edit or delete one title at a time. The view model starts empty, and
 * AtualizaView fills Detalhes. Each Detalhe wraps one returned item and reads its fields straight
 * from it. Altera and Exclui act only on rows whose outstanding principal still equals the
 * principal. Both finish by changing the local row after the server call returns, without
 * reloading the list.
 */
using System;
using Infra.Type;

namespace PelvoVo.ViewModels
{
    public class ContasAReceberDeOrigemIdentificadaViewModel : GRBase.viewModel.VmBase
    {
        /// <summary>
        /// Bindable row over one service item. Its properties read the item on every access, so the
        /// values written by Atualiza appear once its notifications are raised.
        /// </summary>
        public class Detalhe : GRBase.viewModel.VmBase
        {
            private readonly DataTransfer.DTO.ContasAReceberDeOrigemIdentificadaDTO.Item item;

            public Nullable<Int32> IdContaAReceber
            {
                get
                {
                    return item.IdContaAReceber;
                }
            }

            public Nullable<DateTime> DataDeVencimento
            {
                get
                {
                    return item.DataDeVencimento;
                }
            }

            public String Tipo
            {
                get
                {
                    return item.Tipo;
                }
            }

            public Nullable<Decimal> ValorPrincipal
            {
                get
                {
                    return item.ValorPrincipal;
                }
            }

            public Nullable<Decimal> SaldoPrincipalAReceber
            {
                get
                {
                    return item.SaldoPrincipalAReceber;
                }
            }

            public Detalhe(DataTransfer.DTO.ContasAReceberDeOrigemIdentificadaDTO.Item item)
            {
                this.item = item;
            }

            /// <summary>
            /// Copies value, due date and type back into the row; the balance still to receive is set
            /// to the new value, since only titles with nothing received reach this point.
            /// </summary>
            public void Atualiza(Domain.entity.ContaAReceber contaAReceber)
            {
                item.ValorPrincipal = contaAReceber.Valor;
                item.SaldoPrincipalAReceber = contaAReceber.Valor;
                item.DataDeVencimento = contaAReceber.DataVencimento;
                item.Tipo = contaAReceber.Tipo;

                // The names are passed as strings and must match the property names above, or
                // bound controls will not refresh those values.
                notify("DataDeVencimento");
                notify("Tipo");
                notify("ValorPrincipal");
                notify("SaldoPrincipalAReceber");
            }
        }

        private readonly PelvoVo.Interfaces.IContasAReceberDeOrigemIdentificadaView view;
        private readonly String origem;
        private readonly Int32 idOrigem;

        /// <summary>
        /// The title is built only from idOrigem; origem does not appear in the text.
        /// </summary>
        public String Titulo
        {
            get
            {
                return String.Format("Contas a receber vinculadas à opção de venda {0}",
                                     idOrigem);
            }
        }

        /// <summary>
        /// These flags are exposed for the view; Altera and Exclui do not read them.
        /// </summary>
        public Boolean IsAlteracaoHabilitada
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar((int)DataTransfer.Constants.Funcao.Alteracao);
            }
        }

        public Boolean IsExclusaoHabilitada
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar((int)DataTransfer.Constants.Funcao.Exclusao);
            }
        }

        /// <summary>
        /// Created once and refilled in place, so anything bound to it keeps the same instance
        /// across reloads.
        /// </summary>
        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();

        public ContasAReceberDeOrigemIdentificadaViewModel(PelvoVo.Interfaces.IContasAReceberDeOrigemIdentificadaView view,
                                                           String origem,
                                                           Int32 idOrigem)
        {
            this.view = view;
            this.origem = origem;
            this.idOrigem = idOrigem;
        }

        public void AtualizaView()
        {
            // carregaContasaReceber is reached only from here, so Detalhes stays empty until this
            // runs.
            carregaContasaReceber();
        }

        public void Altera(Int32 indice)
        {
            try
            {
                var detalhe = Detalhes[indice];

                // A null row or a row without a receivable id ends the call with no message. An
                // invalid index raises ArgumentOutOfRangeException, which the first catch
                // swallows.
                if(detalhe == null || !detalhe.IdContaAReceber.HasValue)
                {
                    return;
                }

                // Nullable decimals are compared here. Equal values, or both null, let the edit
                // continue. A row with principal 500 and 200 still to receive differs and is
                // refused.
                if(detalhe.SaldoPrincipalAReceber != detalhe.ValorPrincipal)
                {
                    view.showInfo("Operação não permitida para títulos parcial ou totalmente recebidos!");

                    return;
                }

                view.showWaitCursor();

                // The editor receives the full entity from the server, not the row's summary
                // fields.
                var contaAReceber = WebserviceClients.Services.Financeiro2.ConsultaContaAReceber(Facilities.classes.Login.SessionId,
                                                                                                  detalhe.IdContaAReceber.Value);
                view.showDefaultCursor();

                // Altera passes false here, while Consulta passes true to the same editor and
                // ignores its answer.
                if(!view.EditaContaAReceber(contaAReceber, false))
                {
                    return;
                }

                // Only value, due date and type are carried back into the row. Atualiza also sets
                // the outstanding balance equal to the new value.
                detalhe.Atualiza(contaAReceber);
                Detalhes.ResetBindings();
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

        public void Consulta(Int32 indice)
        {
            try
            {
                var detalhe = Detalhes[indice];

                if(detalhe == null || !detalhe.IdContaAReceber.HasValue)
                {
                    return;
                }

                view.showWaitCursor();

                var contaAReceber = WebserviceClients.Services.Financeiro2.ConsultaContaAReceber(Facilities.classes.Login.SessionId,
                                                                                                  detalhe.IdContaAReceber.Value);
                view.showDefaultCursor();

                // Consulta checks neither permissions nor the received balance.
                view.EditaContaAReceber(contaAReceber, true);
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

        public void Exclui(Int32 indice)
        {
            try
            {
                var detalhe = Detalhes[indice];

                if(detalhe == null || !detalhe.IdContaAReceber.HasValue)
                {
                    return;
                }

                // The same balance rule as in Altera applies: the principal and the amount still
                // to receive must match.
                if(detalhe.SaldoPrincipalAReceber != detalhe.ValorPrincipal)
                {
                    view.showInfo("Operação não permitida para títulos parcial ou totalmente recebidos!");

                    return;
                }

                if(!view.Confirma("Confirma exclusão?"))
                {
                    return;
                }

                view.showWaitCursor();
                // The row is removed only after the server call returns. If the call throws, the
                // catch reports it and the row stays.
                WebserviceClients.Services.Financeiro2.ExcluiContaAReceber(Facilities.classes.Login.SessionId,
                                                                           detalhe.IdContaAReceber.Value);
                view.showDefaultCursor();

                Detalhes.RemoveAt(indice);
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

        private void carregaContasaReceber()
        {
            try
            {
                view.showWaitCursor();
                Detalhes.ClearAll();
                // List-change events are held off while the rows are added one by one, then turned
                // back on so that one ResetBindings redraws the whole list.
                Detalhes.RaiseListChangedEvents = false;

                // Both origem and idOrigem go to the service, and one Detalhe is created per
                // returned item, in the order returned.
                foreach(var item in WebserviceClients.Services.Financeiro2.ConsultaContasAReceberDeOrigemIdentificada(Facilities.classes.Login.SessionId,
                                                                                                                      origem,
                                                                                                                      idOrigem).Itens)
                {
                    var c = new Detalhe(item);
                    Detalhes.AddItem(c);
                }

                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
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
    }
}
