/*
 * Extends IView with one call that takes a list of ContratoDeVendaDeGraosProxy and returns a
 * single proxy of that type.
 */
using System.Collections.Generic;
using DataTransfer.Proxy;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IAdiantamentosDeClienteView : IView
	{
        ContratoDeVendaDeGraosProxy SelecionaContratoDeVendaDeGraos(List<ContratoDeVendaDeGraosProxy> contratos);
	}
}
