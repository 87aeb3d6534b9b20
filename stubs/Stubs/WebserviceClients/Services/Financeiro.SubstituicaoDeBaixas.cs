// Stand-in for the ERP server's services on replacing a supplier's settlements, answered by
// ErpServer: the bills are read from the table ContaAPagar (Id, IdFornecedor, NumeroDocumento,
// DataVencimento, NumeroParcela, Valor), the payments are the SAIDA movements to the supplier,
// the settlements are the payments of those bills (table PagamentoDeTitulo), each with its movement.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        public static PosicaoDeBaixasDoFornecedorDTO ConsultaPosicaoDeBaixasDoFornecedor(string sessionId, int idFornecedor)
        {
            var contas = ErpServer.Lista<JObject>("ContaAPagar").Where(c => (int?)c["IdFornecedor"] == idFornecedor)
                .Select(c => c.ToObject<PosicaoDeBaixasDoFornecedorDTO.ContaAPagar>()).OrderBy(c => c.DataVencimento).ToList();
            return new PosicaoDeBaixasDoFornecedorDTO
            {
                ContasAPagar = contas,
                Pagamentos = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdClienteFornecedor == idFornecedor && m.Natureza == "SAIDA").OrderBy(m => m.Data).ToList(),
                Baixas = ErpServer.Lista<PagamentoDeTituloDTO>(p => contas.Any(c => c.Id == p.IdContaAPagar), "PagamentoDeTitulo")
                    .Select(p => new PosicaoDeBaixasDoFornecedorDTO.Baixa { Id = p.Id, IdFornecedor = idFornecedor, IdContaAPagar = p.IdContaAPagar, IdMovimentacaoFinanceira = p.MovimentacaoFinanceira?.Id ?? 0, DataPagamento = p.DataPagamento, ValorPago = p.ValorPago }).ToList()
            };
        }

        /// <summary>
        /// Replaces all settlements of the supplier's bills by those given; none may exceed its bill or its payment.
        /// A settlement given as it stands stays the payment it is; any other is taken off its bill (its movement
        /// stays), and each new one is a payment of the bill with the movement's money.
        /// </summary>
        public static void SubstituiBaixasDoFornecedor(string sessionId, int idFornecedor, List<PosicaoDeBaixasDoFornecedorDTO.Baixa> baixas)
        {
            var posicao = ConsultaPosicaoDeBaixasDoFornecedor(sessionId, idFornecedor);
            foreach (var conta in posicao.ContasAPagar)
                if (baixas.Where(b => b.IdContaAPagar == conta.Id).Sum(b => b.ValorPago) > conta.Valor)
                    throw new Exception($"As baixas excedem o valor da conta a pagar {conta.Id}!");
            foreach (var pagamento in posicao.Pagamentos)
                if (baixas.Where(b => b.IdMovimentacaoFinanceira == pagamento.Id).Sum(b => b.ValorPago) > pagamento.Valor)
                    throw new Exception($"As baixas excedem o valor do pagamento {pagamento.Id}!");
            var novas = baixas.ToList();
            foreach (var antiga in posicao.Baixas)
            {
                var mantida = novas.FirstOrDefault(b => b.IdContaAPagar == antiga.IdContaAPagar && b.IdMovimentacaoFinanceira == antiga.IdMovimentacaoFinanceira && b.ValorPago == antiga.ValorPago);
                if (mantida != null)
                {
                    novas.Remove(mantida);
                    continue;
                }
                var registro = ErpServer.Consulta<PagamentoDeTituloDTO>(antiga.Id, "PagamentoDeTitulo");
                registro.MovimentacaoFinanceira = null;
                EstornaPagamento(registro);
            }
            foreach (var baixa in novas)
            {
                var titulo = ErpServer.Consulta<ContaAPagar>(baixa.IdContaAPagar);
                var movimento = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(baixa.IdMovimentacaoFinanceira);
                ErpServer.Salva(new PagamentoDeTituloDTO
                {
                    IdContaAPagar = titulo.Id,
                    DataPagamento = baixa.DataPagamento.Date,
                    ValorPrincipal = baixa.ValorPago,
                    ValorPago = baixa.ValorPago,
                    MovimentacaoFinanceira = movimento == null ? null : new PagamentoDeTituloDTO.Movimentacao { Id = movimento.Id, ContaCorrente = ErpServer.Consulta<ContaCorrenteDTO>(movimento.IdContaCorrente), Situacao = movimento.Situacao },
                }, "PagamentoDeTitulo");
                titulo.ValorPago += baixa.ValorPago;
                titulo.ValorPrincipalPago += baixa.ValorPago;
                titulo.DataDoUltimoPagamento = PagamentosDoTitulo(titulo.Id).Select(p => (DateTime?)p.DataPagamento).Max();
                titulo.SaldoAPagar = SaldoAPagar(titulo);
                ErpServer.Salva(titulo);
            }
        }
    }
}
