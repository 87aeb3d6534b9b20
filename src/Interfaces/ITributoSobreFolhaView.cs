/*
 * Standalone contract, not derived from IView, returning a list of ReceitasESocialDTO.Receita from
 * a ReceitasESocialDTO.
 */
using System.Collections.Generic;
using DataTransfer.DTO;

namespace PelvoVo.Interfaces
{
	public interface ITributoSobreFolhaView
	{
		List<ReceitasESocialDTO.Receita> SelecionaReceitasESocial(ReceitasESocialDTO receitas);
	}
}
