/*
 * Extends IView with a void call taking an idConta and a bool-returning edit of a
 * ContaDeAdiantamentoDTO with an isModoConsulta flag.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IAdiantamentosAFornecedoresView : IView
    {
        void ApresentaLancamentos(int idConta);
        bool EditaConta(ContaDeAdiantamentoDTO conta, bool isModoConsulta);
    }
}
