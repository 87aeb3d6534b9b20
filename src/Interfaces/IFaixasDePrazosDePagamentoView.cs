/*
 * Extends IView with one bool edit of a FaixaDePrazoDePagamentoDTO and a modoConsulta flag.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IFaixasDePrazosDePagamentoView : IView
	{
        bool EditaFaixa(FaixaDePrazoDePagamentoDTO faixa, bool modoConsulta);
	}
}
