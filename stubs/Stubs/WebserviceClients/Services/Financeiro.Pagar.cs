// Stand-in for the ERP server's finance services (contas a pagar), answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>Moves the cash-flow date of the payables.</summary>
        public static void AlteraDataDoFluxoDeCaixaDeContasAPagar(string sessionId, int[] ids, DateTime data)
        {
            foreach (var id in ids)
            {
                var conta = ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception($"Conta a pagar {id} não encontrada!");
                conta.DataFluxoDeCaixa = data.Date;
                ErpServer.Salva(conta);
            }
        }
    }
}
