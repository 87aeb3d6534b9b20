// Stand-in for the ERP server's services module (Servicos2): the debit notes and service
// receipts of billings, answered by ErpServer.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Servicos2
    {
        public static List<NotaDeDebitoDTO> ListaNotasDeDebitoVinculadasAFaturas(string sessionId, List<int> idsFaturas) =>
            ErpServer.Lista<NotaDeDebitoDTO>(n => n.IdFatura != null && idsFaturas.Contains(n.IdFatura.Value));

        public static List<ReciboDeServicosDTO> ListaRecibosDeServicosVinculadosAFaturas(string sessionId, List<int> idsFaturas) =>
            ErpServer.Lista<ReciboDeServicosDTO>(r => r.IdFatura != null && idsFaturas.Contains(r.IdFatura.Value));
    }
}
