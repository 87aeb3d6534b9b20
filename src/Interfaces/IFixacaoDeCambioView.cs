/*
 * Extends IView with one bool edit of a DocumentoEmMoedaEstrangeiraDTO with a currency symbol
 * string and a modoConsulta flag.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IFixacaoDeCambioView : IView
	{
        bool EditaDocumentoEmMoedaEstrangeira(DocumentoEmMoedaEstrangeiraDTO documento, string simboloDaMoeda, bool modoConsulta);
	}
}
