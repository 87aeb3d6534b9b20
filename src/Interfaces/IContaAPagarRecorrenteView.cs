/*
 * Extends IView with the same two parameterless void calls as IContaAPagarParceladaView.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContaAPagarRecorrenteView : IView
	{
		void MontaHistorico();
        void AtualizaFornecedorNoLancamentoContabil();
	}
}
