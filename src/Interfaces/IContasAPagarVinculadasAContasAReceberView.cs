/*
 * Extends IView with one call that takes EmpresaDTO options and idsEmpresas, returning a list of
 * EmpresaDTO.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAPagarVinculadasAContasAReceberView : IView
	{
        List<EmpresaDTO> SelecionaEmpresas(List<EmpresaDTO> empresas, List<int> idsEmpresas);
	}
}
