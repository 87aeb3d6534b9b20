/*
 * Extends IView with one bool-returning edit of a CategoriaDeClienteFornecedorDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface ICategoriasDeClientesFornecedoresView : IView
	{
        bool EditaCategoria(CategoriaDeClienteFornecedorDTO categoria);
	}
}
