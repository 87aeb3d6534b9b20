/*
 * Extends IView with the same two calls as IEmissaoDeBoletosRegistradosView, declared in the
 * opposite order.
 */
using System.Collections.Generic;
using Constants;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IEmissaoDeBoletosView : IView
	{
		void EditaModeloDeEmail(List<ContaDeEmailDTO> contasDeEmail, ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveisDeBoletos);
        string SelecionaPasta(string pastaDefault);
	}
}
