// Stand-in for the ERP server's services on replacing a supplier's settlements, answered by
// ErpServer: the bills are read from the table ContaAPagar (Id, IdFornecedor, NumeroDocumento,
// DataVencimento, NumeroParcela, Valor), the payments are the SAIDA movements to the supplier,
// the settlements are the table BaixaDeContaAPagar.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        private const string TABELA_DE_BAIXAS = "BaixaDeContaAPagar";

        public static PosicaoDeBaixasDoFornecedorDTO ConsultaPosicaoDeBaixasDoFornecedor(string sessionId, int idFornecedor)
        {
            var contas = ErpServer.Lista<JObject>("ContaAPagar").Where(c => (int?)c["IdFornecedor"] == idFornecedor)
                .Select(c => c.ToObject<PosicaoDeBaixasDoFornecedorDTO.ContaAPagar>()).OrderBy(c => c.DataVencimento).ToList();
            return new PosicaoDeBaixasDoFornecedorDTO
            {
                ContasAPagar = contas,
                Pagamentos = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdClienteFornecedor == idFornecedor && m.Natureza == "SAIDA").OrderBy(m => m.Data).ToList(),
                Baixas = ErpServer.Lista<PosicaoDeBaixasDoFornecedorDTO.Baixa>(b => b.IdFornecedor == idFornecedor, TABELA_DE_BAIXAS)
            };
        }

        /// <summary>Replaces all settlements of the supplier's bills by those given; none may exceed its bill or its payment.</summary>
        public static void SubstituiBaixasDoFornecedor(string sessionId, int idFornecedor, List<PosicaoDeBaixasDoFornecedorDTO.Baixa> baixas)
        {
            var posicao = ConsultaPosicaoDeBaixasDoFornecedor(sessionId, idFornecedor);
            foreach (var conta in posicao.ContasAPagar)
                if (baixas.Where(b => b.IdContaAPagar == conta.Id).Sum(b => b.ValorPago) > conta.Valor)
                    throw new Exception($"As baixas excedem o valor da conta a pagar {conta.Id}!");
            foreach (var pagamento in posicao.Pagamentos)
                if (baixas.Where(b => b.IdMovimentacaoFinanceira == pagamento.Id).Sum(b => b.ValorPago) > pagamento.Valor)
                    throw new Exception($"As baixas excedem o valor do pagamento {pagamento.Id}!");
            foreach (var antiga in posicao.Baixas)
                ErpServer.Exclui<PosicaoDeBaixasDoFornecedorDTO.Baixa>(antiga.Id, TABELA_DE_BAIXAS);
            foreach (var baixa in baixas)
            {
                baixa.Id = 0;
                baixa.IdFornecedor = idFornecedor;
                ErpServer.Salva(baixa, TABELA_DE_BAIXAS);
            }
        }
    }
}
