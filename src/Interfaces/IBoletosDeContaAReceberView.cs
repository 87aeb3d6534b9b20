/*
 * Extends IView with one void call receiving a BoletoBancarioDTO together with a ContaAReceber
 * entity.
 */
using DataTransfer.DTO;
using Domain.entity;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IBoletosDeContaAReceberView : IView
	{
		void ApresentaBoleto(BoletoBancarioDTO boleto, ContaAReceber contaAReceber);
	}
}
