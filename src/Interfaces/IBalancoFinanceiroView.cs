/*
 * Extends IView with a parameterless void call and a selection that takes ContaCorrenteDTO options
 * plus ids to preselect, returning a list of ContaCorrenteDTO.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IBalancoFinanceiroView : IView
    {
        void AtualizaQuadros();
        List<ContaCorrenteDTO> SelecionaContasCorrentes(List<ContaCorrenteDTO> opcoes, List<int> idsContasCorrentesPreSelecionadas);
    }
}
