// Stand-in for the ERP server's purchasing services used by contas a receber: the customers of
// fleet service orders (table "OrdemDeServicoFrotas": IdCliente), answered by ErpServer.
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public static partial class Compras
    {
        public static List<GenericoVO> ListaClientesRelacionadosAOrdensDeServicosFrotas(string sessionId) =>
            ErpServer.Lista<JObject>("OrdemDeServicoFrotas").Select(o => (int)o["IdCliente"]).Distinct()
                .Select(id => ErpServer.Consulta<ClienteFornecedorDTO>(id)).Where(c => c != null)
                .Select(c => new GenericoVO(c.Id, c.Nome)).ToList();
    }
}
