/*
 * Extends IView with three calls: a list of ContasAPagarDTO.Item obtained from an idEmpresa, a
 * string result taking no input, and a bool edit of a ContaAPagar entity.
 */
using DataTransfer.DTO;
using Domain.entity;
using IxsaVan.generico;
using System.Collections.Generic;

namespace PelvoVo.Interfaces
{
	public interface IAutorizacaoDePagamentoView : IView
	{
		List<ContasAPagarDTO.Item> SelecionaContasAPagar(int idEmpresa);
        string EditaCodigoDeBarras();
        bool EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta);
	}
}
