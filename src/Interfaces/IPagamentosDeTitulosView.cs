/*
 * Extends IView with two bool edits, one of a ParcelamentoDTO and one of a JustificativaDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IPagamentosDeTitulosView : IView
	{
		bool EditaParcelamento(ParcelamentoDTO parcelamento);
        bool EditaJustificativa(JustificativaDTO justificativa);
	}
}
