/*
 * Extends IView with two bool calls. One takes a DocumentoEmMoedaEstrangeiraDTO, a currency symbol
 * string and a consulta flag, and the other takes a JustificativaDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IContaAReceberView : IView
	{
        bool EditaDocumentoEmMoedaEstrangeira(DocumentoEmMoedaEstrangeiraDTO documento, string simboloDaMoeda, bool isModoConsulta);
        bool EditaJustificativa(JustificativaDTO justificativa);
    }
}
