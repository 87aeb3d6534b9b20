/*
 * Extends IView with the same ApresentaRazao as IFluxoDeCaixaRealizadoView plus a bool edit of
 * PreferenciasDaGeracaoDeCaixaDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IGeracaoDeCaixaView : IView
	{
		void ApresentaRazao(FiltroDoRazaoRegimeDeCaixaDTO filtro);
        bool EditaPreferencias(PreferenciasDaGeracaoDeCaixaDTO preferencias);
	}
}
