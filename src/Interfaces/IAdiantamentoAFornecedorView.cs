/*
 * Extends IView with one call mapping an OrdensDeComprasDTO to a nested
 * OrdensDeComprasDTO.OrdemDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IAdiantamentoAFornecedorView : IView
    {
        OrdensDeComprasDTO.OrdemDTO SelecionaOrdemDeCompra(OrdensDeComprasDTO ordensDeCompras);
    }
}
