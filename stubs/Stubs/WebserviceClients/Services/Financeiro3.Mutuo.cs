// Stand-in for the ERP server's finance services (loan contracts), answered by ErpServer.
using System;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public static ContratosDeMutuoContainerDTO ListaContratosDeMutuo(string sessionId) =>
            new ContratosDeMutuoContainerDTO { Contratos = ErpServer.Lista<ContratoDeMutuoDTO>() };

        public static RetornoDeGravacaoDTO SalvaContratoDeMutuo(string sessionId, ContratoDeMutuoDTO contrato)
        {
            var copia = ErpServer.Copia<ContratoDeMutuoDTO>(contrato);
            copia.TimeStamp = DateTime.Now.Ticks.ToString();
            return new RetornoDeGravacaoDTO { Id = ErpServer.Salva(copia), TimeStamp = copia.TimeStamp };
        }

        public static void ExcluiContratoDeMutuo(string sessionId, int id)
        {
            if (!ErpServer.Exclui<ContratoDeMutuoDTO>(id))
                throw new Exception("Contrato não encontrado!");
        }
    }
}
