/*
 * Extends IView with nine calls. Four import methods share one shape, taking a file name and a
 * categoria and returning a DateTime?, so each can report no date with null.
 * SelecionaArquivoParaImportacao returns a string for a given tipoDeArquivo.
 */
using System;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IFolhasDePagamentoView : IView
	{
		void CarregaArvore();
		void SelecionaNode(int ano, int mes, string categoria);
		bool EditaFolha(FolhaDePagamentoDTO folha, bool modoConsulta);
        string SelecionaArquivoParaImportacao(string tipoDeArquivo);
        void AtribuiVisibilidadeDeColuna(string nome, bool visivel);
        /// <summary>
        /// A further import format fits this contract as one more method with this same signature.
        /// </summary>
        DateTime? ImportaFolhaDePagamentoNasajon(string nomeDoArquivo, string categoria);
        DateTime? ImportaFolhaDePagamentoDominioPorFuncionario(string nomeDoArquivo, string categoria);
        DateTime? ImportaFolhaDePagamentoQestor(string nomeDoArquivo, string categoria);
        DateTime? ImportaFolhaDePagamentoLayoutPadrao(string nomeDoArquivo, string categoria);
	}
}
