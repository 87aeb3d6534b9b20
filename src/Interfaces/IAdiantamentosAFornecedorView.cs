/*
 * Extends IView with two bool-returning edit calls. One takes an AdiantamentoAFornecedorDTO with a
 * ContaDeAdiantamentoDTO, and the other takes a BaixaDeAdiantamentoAFornecedorDTO. Both also take
 * an isModoConsulta flag.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IAdiantamentosAFornecedorView : IView
    {
        bool EditaAdiantamento(AdiantamentoAFornecedorDTO adiantamento, ContaDeAdiantamentoDTO conta, bool isModoConsulta);
        bool EditaBaixaDeAdiantamento(BaixaDeAdiantamentoAFornecedorDTO baixa, bool isModoConsulta);
    }
}
