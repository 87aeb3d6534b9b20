/*
 * Creates the exchange record for a document held in foreign currency. Three overloads cover a
 * payable, a recurring payable entry and a receivable. Each checks its inputs, then fills both the
 * initial and final exchange date and rate from the currency's latest quote and marks the exchange
 * as open, so both ends start equal. Payables use the latest sell rate and receivables the latest
 * buy rate.
 */
using DataTransfer.DTO;
using Domain.entity;
using System;

namespace PelvoVo.Factories
{
    public class DocumentoEmMoedaEstrangeiraFactory
    {

        public DocumentoEmMoedaEstrangeiraDTO Cria(ContaAPagar contaAPagar, MoedaDTO moeda)
        {
            // Checks run in this order: currency, then quote date, then document. A missing
            // currency is therefore reported even when the document is also null. Each failure
            // throws a plain Exception with a Portuguese message.
            if (moeda is null)
            {
                throw new Exception("Moeda não informada!");
            }
            if (!moeda.DataDaUltimaCotacao.HasValue)
            {
                throw new Exception("Moeda sem cotação no sistema!");
            }
            if (contaAPagar is null)
            {
                throw new Exception("Conta a pagar não informada!");
            }

            // The quote date serves as both start and end. A quote dated D with a sell rate of
            // 5.10 gives both dates D and both rates 5.10.
            return new DocumentoEmMoedaEstrangeiraDTO
            {
                TipoDeDocumento = "Conta a Pagar",
                DataDoCambioFinal = moeda.DataDaUltimaCotacao.Value,
                DataDoCambioInicial = moeda.DataDaUltimaCotacao.Value,
                IdDocumento = contaAPagar.Id,
                IdMoeda = moeda.Id,
                TaxaDeCambioFinal = moeda.ValorDaUltimaCotacaoVenda.Value,
                TaxaDeCambioInicial = moeda.ValorDaUltimaCotacaoVenda.Value,
                SituacaoDoCambio = Constants.VO.SituacaoDeCambioVO.EmAberto
            };
        }

        /// <summary>
        /// Works like the payable overload, except no IdDocumento is assigned, so that property
        /// keeps the DTO's default value.
        /// </summary>
        public DocumentoEmMoedaEstrangeiraDTO Cria(LancamentoDeContasAPagarRecorrentesDTO lancamento, MoedaDTO moeda)
        {
            if (moeda is null)
            {
                throw new Exception("Moeda não informada!");
            }
            if (!moeda.DataDaUltimaCotacao.HasValue)
            {
                throw new Exception("Moeda sem cotação no sistema!");
            }
            if (lancamento is null)
            {
                throw new Exception("Conta a pagar não informada!");
            }

            return new DocumentoEmMoedaEstrangeiraDTO
            {
                TipoDeDocumento = "Conta a Pagar",
                DataDoCambioFinal = moeda.DataDaUltimaCotacao.Value,
                DataDoCambioInicial = moeda.DataDaUltimaCotacao.Value,
                IdMoeda = moeda.Id,
                TaxaDeCambioFinal = moeda.ValorDaUltimaCotacaoVenda.Value,
                TaxaDeCambioInicial = moeda.ValorDaUltimaCotacaoVenda.Value,
                SituacaoDoCambio = Constants.VO.SituacaoDeCambioVO.EmAberto
            };
        }

        /// <summary>
        /// Takes ValorDaUltimaCotacaoCompra, the buy rate, where both payable overloads take the
        /// sell rate.
        /// </summary>
        public DocumentoEmMoedaEstrangeiraDTO Cria(ContaAReceber contaAReceber, MoedaDTO moeda)
        {
            if (moeda is null)
            {
                throw new Exception("Moeda não informada!");
            }
            if (!moeda.DataDaUltimaCotacao.HasValue)
            {
                throw new Exception("Moeda sem cotação no sistema!");
            }
            if (contaAReceber is null)
            {
                throw new Exception("Conta a receber não informada!");
            }

            return new DocumentoEmMoedaEstrangeiraDTO
            {
                TipoDeDocumento = "Conta a Receber",
                DataDoCambioFinal = moeda.DataDaUltimaCotacao.Value,
                DataDoCambioInicial = moeda.DataDaUltimaCotacao.Value,
                IdDocumento = contaAReceber.Id,
                IdMoeda = moeda.Id,
                TaxaDeCambioFinal = moeda.ValorDaUltimaCotacaoCompra.Value,
                TaxaDeCambioInicial = moeda.ValorDaUltimaCotacaoCompra.Value,
                SituacaoDoCambio = Constants.VO.SituacaoDeCambioVO.EmAberto
            };
        }

    }
}
