// Stand-in for the ERP server's services of the financing screens, answered by ErpServer.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>The lenders (suppliers) of the stored financing contracts.</summary>
        public static List<ClienteFornecedorDTO> ListaCedentesDeFinanciamentos(string sessionId)
        {
            var ids = ErpServer.Lista<ContratoDeFinanciamentoDTO>().Select(c => c.Fornecedor.Id).Distinct().ToList();
            return ErpServer.Lista<ClienteFornecedorDTO>(f => ids.Contains(f.Id)).OrderBy(f => f.Nome).ToList();
        }
    }
}
