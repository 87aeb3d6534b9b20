/*
 * Standalone contract, not derived from IView, with one bool call taking idOrigem and origem.
 */
namespace PelvoVo.Interfaces
{
	public interface IConsultaDeDocumentosAnexadosUserControl
	{
		bool ImportaDocumentosCompartilhados(int idOrigem, string origem);
	}
}
