// Stand-in for the ERP server's finance services used by the bank reconciliation (receivables
// still open), answered by ErpServer from the stored records.
using System.Collections.Generic;
using System.Linq;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        /// <summary>The company's receivables with a balance still to receive.</summary>
        public static List<ContaAReceber> ListaContasAReceberEmAberto(string sessionId, int idEmpresa) =>
            ErpServer.Lista<ContaAReceber>(c => c.IdEmpresa == idEmpresa).Select(c => { c.CalculaValores(); return c; }).Where(c => c.SaldoAReceber > 0).ToList();
    }
}
