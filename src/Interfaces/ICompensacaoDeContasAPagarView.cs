/*
 * Extends IView with a bool edit of a ParcelamentoDTO and a call that takes an
 * AdiantamentosAFornecedoresParaBaixaDTO and returns its nested SaldoDTO type.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface ICompensacaoDeContasAPagarView : IView
	{
        bool EditaParcelamento(ParcelamentoDTO parcelamento);
        AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO SelecionaAdiantamento(AdiantamentosAFornecedoresParaBaixaDTO adiantamentos);
	}
}
