/*
 * Extends IView with one bool-returning call receiving a NotificacaoDePagamentoDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IConsultaDePagamentosDeTitulosView : IView
	{
        bool NotificaFavorecido(NotificacaoDePagamentoDTO notificacao);
	}
}
