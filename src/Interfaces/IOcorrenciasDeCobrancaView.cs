/*
 * Extends IView with two void calls and one bool call. The void calls cover a boleto with its
 * ContaAReceber and emitting boleto lists for a ContaCorrenteDTO, and the bool call is
 * parameterless.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IOcorrenciasDeCobrancaView : IView
	{
		void ConsultaBoleto(BoletoBancarioDTO boleto, Domain.entity.ContaAReceber contaAReceber);
		void EmiteBoletosRegistrados(ContaCorrenteDTO contaCorrente, List<BoletoBancarioDTO> boletos, List<Domain.entity.ContaAReceber> contasAReceber);
		bool ApresentaTelaDeImportacao();
	}
}
