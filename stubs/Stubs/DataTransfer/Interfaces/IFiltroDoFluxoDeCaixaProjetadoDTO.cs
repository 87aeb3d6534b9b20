// Stand-in for the ERP's contract of the projected cash flow filters (the one the filter screen
// edits and the one the layout II screen keeps): both carry the name of the preferred filter.
namespace DataTransfer.Interfaces
{
    public interface IFiltroDoFluxoDeCaixaProjetadoDTO
    {
        string NomeDoFiltroPreferido { get; set; }
    }
}
