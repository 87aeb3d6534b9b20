/*
 * Extends IView with one bool-returning call that receives a JustificativaDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IAlteracaoDeVencimentoDeContasAReceberView : IView
	{
        bool EditaJustificativa(JustificativaDTO justificativa);
	}
}
