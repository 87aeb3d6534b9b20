/*
 * Extends IView with two void calls, one taking a FiltroDoRazaoDeClienteFornecedorDTO and one
 * parameterless.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IConciliacoesDeFornecedoresView : IView
	{
        void ApresentaRazaoDeClienteFornecedor(FiltroDoRazaoDeClienteFornecedorDTO filtro);
        void ApresentaContasAPagar();
	}
}
