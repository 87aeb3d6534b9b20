/*
 * Extends IView with one bool edit of a ContratoDeMutuoDTO plus a consulta flag.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContratosDeMutuoView : IView
	{
		bool EditaContrato(ContratoDeMutuoDTO contrato, bool isModoConsulta);
	}
}
