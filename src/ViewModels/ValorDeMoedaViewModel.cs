/*
 * Edits the buy and sell values of a currency on a given date, wrapping a ValorDeMoedaDTO for
 * binding while the MoedaDTO only supplies the displayed name. Setters write into the DTO and
 * notify only when the value actually changes. SalvaValorDeMoeda validates the DTO, sends it to
 * the Financeiro3 service, stores the returned id and timestamp back into it and closes the view
 * with true; any exception is shown through the view instead.
 */
using DataTransfer.DTO;
using IxsaVan.viewModel;
using System;

namespace PelvoVo.ViewModels
{
    public class ValorDeMoedaViewModel : VmBase
    {
        private readonly Interfaces.IValorDeMoedaView view;
        private readonly MoedaDTO moeda;
        private readonly ValorDeMoedaDTO valorDeMoeda;

        #region //=== PROPS ===

        public ValorDeMoedaViewModel(Interfaces.IValorDeMoedaView view, MoedaDTO moeda, ValorDeMoedaDTO valorDeMoeda)
        {
            this.view = view;
            this.moeda = moeda;
            this.valorDeMoeda = valorDeMoeda;
        }

        public string NomeDaMoeda
        {
            get { return moeda.Nome; }
        }

        public DateTime Data
        {
            get { return valorDeMoeda.Data; }
            set
            {
                if (DateTime.Equals(Data, value))
                    return;

                valorDeMoeda.Data = value;

                notify(nameof(Data));
            }
        }

        public decimal ValorCompra
        {
            get { return valorDeMoeda.ValorCompra; }
            set
            {
                if (decimal.Equals(ValorCompra, value))
                    return;

                valorDeMoeda.ValorCompra = value;

                notify(nameof(ValorCompra));
            }
        }

        public decimal ValorVenda
        {
            get { return valorDeMoeda.ValorVenda; }
            set
            {
                if (decimal.Equals(ValorVenda, value))
                    return;

                valorDeMoeda.ValorVenda = value;

                notify(nameof(ValorVenda));
            }
        }
        #endregion

        #region //=== METHODS ===

        public void SalvaValorDeMoeda()
        {
            try
            {
                // Validation lives on the DTO; if it throws, the catch shows the message and the
                // finally still restores the default cursor.
                valorDeMoeda.Valida();

                view.showWaitCursor();

                var identificador = WebserviceClients.Services.Financeiro3.SalvaValorDeMoeda(Facilities.classes.Login.SessionId, valorDeMoeda);

                // Copying the returned id and timestamp into the caller's DTO lets the caller read
                // them after the view closes.
                valorDeMoeda.Id        = identificador.Id;
                valorDeMoeda.TimeStamp = identificador.TimeStamp;

                view.Fecha(true);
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
        #endregion
    }
}
