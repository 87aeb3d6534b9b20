// Stand-in for the ERP server's services module (debit notes), answered by ErpServer.
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Servicos2
    {
        public static List<NotaDeDebitoDTO> ListaNotasDeDebitoAFaturar(string sessionId, int idEmpresa) =>
            ErpServer.Lista<NotaDeDebitoDTO>(n => n.IdEmpresa == idEmpresa && !n.Faturada);
    }
}
