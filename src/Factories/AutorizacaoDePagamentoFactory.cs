/*
 * Turns a payable and its supplier into a payment-authorization item. It copies the payable's
 * fields, computes the amount still open for authorization, and attaches the supplier's most
 * recent bank account as the payee account when one exists.
 */
using DataTransfer.DTO;
using System.Linq;

namespace PelvoVo.Factories
{
    public class AutorizacaoDePagamentoFactory
    {

        /// <summary>
        /// fornecedor must not be null. ValorAutorizado is the balance left after earlier
        /// authorizations: SaldoAPagar 1,000 with 300 already authorized gives 700. A null
        /// authorized amount counts as 0, as does a null ValorPago.
        /// </summary>
        public AutorizacaoDePagamentoDTO.Item CriaItem(ContasAPagarDTO.Item contaAPagar, ClienteFornecedorDTO fornecedor)
        {
            // A supplier with no PIX data still yields an item, just without ChavesPix.
            var item = new AutorizacaoDePagamentoDTO.Item
            {
                ChavesPix = fornecedor.DadosPix?.Chave,
                CodigoDeBarras = contaAPagar.CodigoDeBarras,
                DataDeVencimento = contaAPagar.DataVencimento,
                FormaDeCobranca = contaAPagar.FormaDeCobranca,
                IdContaAPagar = contaAPagar.Id,
                IdFornecedor = contaAPagar.IdFornecedor,
                NomeDaUnidadeDeNegocio = contaAPagar.NomeDaUnidadeDeNegocio,
                ValorAutorizado = contaAPagar.SaldoAPagar - (contaAPagar.ValorAutorizado ?? 0),
                ValorPago = contaAPagar.ValorPago ?? 0,
                ValorTotal = contaAPagar.Valor,
                Observacoes = contaAPagar.Observacoes,
                NumeroDocumento = contaAPagar.NumeroDocumento
            };

            if (fornecedor.ContasCorrentes is null || !fornecedor.ContasCorrentes.Any())
            {
                return item;
            }

            // The account with the highest Id is chosen, and the Any check above guarantees at
            // least one exists.
            var contaCorrente = fornecedor.ContasCorrentes
                .OrderByDescending(c => c.Id)
                .FirstOrDefault();

            item.ContaFavorecida = new AutorizacaoDePagamentoDTO.ContaCorrente
            {
                CodigoAgencia = contaCorrente.CodigoDaAgencia,
                CodigoDoBanco = contaCorrente.CodigoDoBanco,
                NomeDoBanco = contaCorrente.NomeDoBanco,
                Numero = contaCorrente.NumeroDaConta,
                Operacao = contaCorrente.Operacao,
                TipoDeConta = contaCorrente.TipoDeConta,
                Variacao = contaCorrente.Variacao
            };

            return item;
        }

    }
}
