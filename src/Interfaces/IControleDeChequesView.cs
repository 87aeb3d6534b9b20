/*
 * Extends IView with five calls. SelecionaContaCorrente takes a list and an id, three bool edits
 * handle cheque data, and SelecionaImpressora returns a string.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IControleDeChequesView : IView
	{
        ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente);
        bool EditaSequencia(SequenciaDeChequesDTO sequencia);
        /// <summary>
        /// Besides the list, this call also receives an idContaCorrente and a consulta flag.
        /// </summary>
        bool ListaChequesAEmitir(List<ChequeAEmitirDTO> chequesAEmitir, int idContaCorrente, bool isModoConsulta);
        bool EditaSituacaoDeCheque(AlteracaoDeSituacaoDeChequeDTO alteracaoDeSituacao);
        string SelecionaImpressora();
	}
}
