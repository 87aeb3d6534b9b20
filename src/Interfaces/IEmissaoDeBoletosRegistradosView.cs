/*
 * Extends IView with a string-returning folder choice from a default path and a void e-mail
 * template edit; IEmissaoDeBoletosView declares the same pair.
 */
using System.Collections.Generic;
using Constants;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IEmissaoDeBoletosRegistradosView : IView
	{
		string SelecionaPasta(string pastaDefault);
		void EditaModeloDeEmail(List<ContaDeEmailDTO> contasDeEmail, ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveisDeBoletos);
	}
}
