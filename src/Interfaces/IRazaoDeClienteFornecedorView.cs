/*
 * Extends IView with a settable bool property, IsNumeroDaCorrespondenciaVisivel, and a
 * ContratoDeVendaDeGraosProxy choice from a list.
 */
using System.Collections.Generic;
using DataTransfer.Proxy;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IRazaoDeClienteFornecedorView : IView
    {
        bool IsNumeroDaCorrespondenciaVisivel { get; set; }
        ContratoDeVendaDeGraosProxy SelecionaContratoDeVendaDeGraos(List<ContratoDeVendaDeGraosProxy> contratos);
    }
}
