// Stand-in for the ERP server's REST routes of contas a pagar, answered by ErpServer.
using System;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Rest
{
    public static class RotasPagar
    {
        /// <summary>Sets the due date (and cash-flow date) of the payables.</summary>
        [Rota("FinanceiroAPI/ContasAPagar/AlteraVencimento")]
        public static void AlteraVencimento(AlteracaoDeVencimentoDeContasAPagarDTO alteracao)
        {
            foreach (var id in alteracao.IdsContasAPagar)
            {
                var conta = ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception($"Conta a pagar {id} não encontrada!");
                conta.DataVencimento = alteracao.DataDeVencimento.Date;
                conta.DataFluxoDeCaixa = alteracao.DataDeVencimento.Date;
                ErpServer.Salva(conta);
            }
        }
    }
}
