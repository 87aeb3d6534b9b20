/*
 * Extends IView with two parameterless void calls; IContaAPagarRecorrenteView declares the same
 * pair.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContaAPagarParceladaView : IView
	{
		void MontaHistorico();
        void AtualizaFornecedorNoLancamentoContabil();
	}
}
