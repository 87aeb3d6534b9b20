using System;
using DataTransfer.DTO;
using Facilities.classes;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using WebserviceClients.Services;

namespace PelvoVo.Presenters
{
    /// <summary>Saves the currency that MoedaView edits.</summary>
    public class MoedaPresenter
    {
        private readonly IMoedaView view;

        public MoedaPresenter(IMoedaView view, MoedaDTO moeda)
        {
            this.view = view;
            ViewModel = new MoedaViewModel(moeda);
        }

        public MoedaViewModel ViewModel { get; }

        public void SalvaMoeda()
        {
            try
            {
                var moeda = ViewModel.MoedaDTO;
                if (string.IsNullOrWhiteSpace(moeda.Nome))
                    throw new Exception("Nome da moeda não informado!");
                if (string.IsNullOrWhiteSpace(moeda.Simbolo))
                    throw new Exception("Símbolo da moeda não informado!");
                view.showWaitCursor();
                var retorno = Financeiro3.SalvaMoeda(Login.SessionId, moeda);
                moeda.Id = retorno.Id;
                moeda.TimeStamp = retorno.TimeStamp;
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
    }
}
