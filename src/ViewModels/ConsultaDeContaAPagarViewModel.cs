/*
 * Shows one payable account read-only and lets a permitted user edit it. Setting ContaAPagar
 * raises change notifications for every flattened display property. Those properties read through
 * the DTO with null-safe access, so an unset account shows empty text, zero Id and zero Valor.
 * Altera reloads the entity from the finance service and hands it to the EditaContaAPagar
 * delegate, which the owner must assign. After a confirmed edit it fetches the DTO again over REST
 * and copies it into the instance already held.
 */
using DataTransfer.DTO;
using Domain.entity;
using IxsaVan.viewModel;
using System;
using System.Windows;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class ConsultaDeContaAPagarViewModel : VmBase
    {
        private readonly IxsaVan.ViewServices viewServices = new IxsaVan.ViewServices();
        private ContaAPagarDTO contaAPagar;
        /// <summary>
        /// Assigned by the owner of the view model. It receives the loaded entity and false, and
        /// its return value decides whether Altera refreshes, so it should return true only when
        /// the account was changed. If it is never assigned, Altera throws a
        /// NullReferenceException, which its catch shows as an error.
        /// </summary>
        public Func<ContaAPagar, bool, bool> EditaContaAPagar;

        /// <summary>
        /// The visibility properties return the enum name as text: "Collapsed" when the field is
        /// null, empty or whitespace, and "Visible" otherwise. A document number of "  " therefore
        /// hides its row.
        /// </summary>
        public string VisibilidadeNumeroDocumento
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ContaAPagar?.NumeroDocumento))
                {
                    return Visibility.Collapsed.ToString();
                }
                else
                {
                    return Visibility.Visible.ToString();
                }
            }
        }

        public string VisibilidadeNumeroParcela
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ContaAPagar?.NumeroParcela))
                {
                    return Visibility.Collapsed.ToString();
                }
                else
                {
                    return Visibility.Visible.ToString();
                }
            }
        }

        public string VisibilidadeObservacoes
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ContaAPagar?.Observacoes))
                {
                    return Visibility.Collapsed.ToString();
                }
                else
                {
                    return Visibility.Visible.ToString();
                }
            }
        }

        public bool IsAlteracaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(163);
            }
        }

        public ContaAPagarDTO ContaAPagar
        {
            get => contaAPagar;
            set
            {
                // Assigning a value that is equal under ContaAPagarDTO's Equals skips every
                // notification.
                if (Equals(contaAPagar, value)) return;
                contaAPagar = value;

                Notify(nameof(VisibilidadeNumeroDocumento));
                Notify(nameof(VisibilidadeNumeroParcela));
                Notify(nameof(VisibilidadeObservacoes));

                Notify(nameof(Id));
                Notify(nameof(DataDeEmissao));
                Notify(nameof(DataDeVencimento));
                Notify(nameof(DataDeFluxoDeCaixa));

                Notify(nameof(NomeDaEmpresa));
                Notify(nameof(NomeDoFornecedor));
                Notify(nameof(NumeroDocumento));
                Notify(nameof(NumeroParcela));
                Notify(nameof(Valor));
                Notify(nameof(Observacoes));
                Notify(nameof(ContaAPagar));
                NotifyAll();
            }
        }

        public int Id => ContaAPagar?.Id ?? 0;
        public DateTime? DataDeEmissao => ContaAPagar?.DataEmissao;
        public DateTime? DataDeVencimento => ContaAPagar?.DataVencimento;
        public DateTime? DataDeFluxoDeCaixa => ContaAPagar?.DataFluxoDeCaixa;

        public string NomeDaEmpresa => ContaAPagar?.Empresa?.Nome;
        public string NomeDoFornecedor => ContaAPagar?.Fornecedor?.Nome;
        public string NumeroDocumento => ContaAPagar?.NumeroDocumento;
        public string NumeroParcela => ContaAPagar?.NumeroParcela;
        public decimal Valor => ContaAPagar?.Valor ?? decimal.Zero;
        public string Observacoes => ContaAPagar?.Observacoes;

        public void Altera()
        {
            try
            {
                // The refusal is thrown rather than returned so it reaches the user through the
                // same ShowError path as service failures. The finally block still restores the
                // cursor.
                if (!this.IsAlteracaoPermitida)
                {
                    throw new Exception("Sem permissão!");
                }

                viewServices.ShowWaitCursor();
                // Uses the Id of the displayed DTO. If ContaAPagar is null this throws, and the
                // catch reports it.
                var contaAPagarAEditar = WebserviceClients.Services.Financeiro.ConsultaContaAPagar(Facilities.classes.Login.SessionId, this.ContaAPagar.Id);
                if (contaAPagarAEditar == null)
                {
                    throw new Exception("Conta a pagar não encontrada!");
                }
                // The cursor is reset before control passes to the delegate, which may wait on the
                // user.
                viewServices.ShowDefaultCursor();

                var foiEditada = this.EditaContaAPagar(contaAPagarAEditar, false);
                if (!foiEditada)
                {
                    return;
                }

                viewServices.ShowWaitCursor();
                // The fresh DTO is copied into the existing contaAPagar object instead of going
                // through the setter, so bindings that hold this instance keep it. NotifyAll is
                // needed afterwards because the setter's notifications never run.
                ContaAPagarDTO.Copia(
                    RestClient.Get<ContaAPagarDTO>("FinanceiroAPI/ContasAPagar/ContaAPagar", contaAPagarAEditar.Id),
                    this.contaAPagar);
                NotifyAll();
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }
    }
}
