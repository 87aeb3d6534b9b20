/*
 * Extends IView with one bool edit of a ContaCorrenteDTO, without a consulta flag.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasCorrentesView : IView
	{
		bool EditaConta(ContaCorrenteDTO conta);
	}
}
