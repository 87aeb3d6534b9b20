/*
 * Extends IView with two bool calls, one on a ChequeAEmitirDTO and one on an EmissaoDeChequesDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IChequesAEmitirView : IView
	{
        bool EditaChequeAEmitir(ChequeAEmitirDTO chequeAEmitir);
        bool EmiteCheques(EmissaoDeChequesDTO emissaoDeCheques);
	}
}
