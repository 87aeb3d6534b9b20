/*
 * Extends IView with one call that takes an AdiantamentosDeClientesParaBaixaDTO and returns its
 * nested SaldoDTO type.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface ICompensacaoDeContasAReceberView : IView
	{
        AdiantamentosDeClientesParaBaixaDTO.SaldoDTO SelecionaAdiantamento(AdiantamentosDeClientesParaBaixaDTO adiantamentos);
	}
}
