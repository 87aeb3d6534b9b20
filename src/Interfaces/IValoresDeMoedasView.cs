/*
 * Extends IView with seven calls: CarregaArvore, three void calls to include, alter or exclude a
 * MoedaDTO in the tree, a node selection by ano and mes, and two bool edits.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IValoresDeMoedasView : IView
    {
        void CarregaArvore();
        void IncluiMoedaNaArvore(MoedaDTO moeda);
        void AlteraMoedaNaArvore(MoedaDTO moeda);
        void ExcluiMoedaDaArvore(MoedaDTO moeda);
        void SelecionaNodeMes(MoedaDTO moeda, int ano, int mes);
        bool EditaCotacao(MoedaDTO moeda, ValorDeMoedaDTO valorDeMoeda);
        bool EditaMoeda(MoedaDTO moeda);
    }
}
