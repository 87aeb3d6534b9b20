/*
 * Extends IView with three calls: a bool edit of an AutorizacaoDePagamentoDTO given
 * ContaCorrenteDTO entries and a modoConsulta flag, a void call taking ano, mes and dia integers,
 * and a parameterless string-returning call.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IAutorizacoesDePagamentoView : IView
	{
        bool EditaAutorizacao(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta);
        void SelecionaOuCriaNode(int ano, int mes, int dia);
        string ApresentaSaveDialog();
    }
}
