/*
 * Extends IView with one bool edit of a ContaAReceber entity with a consulta flag.
 */
using Domain.entity;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAReceberDeOrigemIdentificadaView : IView
	{
		bool EditaContaAReceber(ContaAReceber contaAReceber, bool isModoConsulta);
	}
}
