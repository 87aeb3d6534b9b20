// Stand-in for the ERP server's finance services (receipts, exchange fixing of payables),
// answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public static int SalvaRecibo(string sessionId, ReciboDTO recibo) => ErpServer.Salva(ErpServer.Copia<ReciboDTO>(recibo));

        public static void ExcluiRecibo(string sessionId, int id)
        {
            if (!ErpServer.Exclui<ReciboDTO>(id))
                throw new Exception("Recibo não encontrado!");
        }

        /// <summary>Stores each document with its rates and recomputed amounts.</summary>
        public static void SalvaFixacaoDeCambio(string sessionId, FixacaoDeCambioDTO fixacao)
        {
            foreach (var documento in fixacao.Documentos)
            {
                var copia = ErpServer.Copia<DocumentoEmMoedaEstrangeiraDTO>(documento);
                copia.Calcula();
                documento.Id = ErpServer.Salva(copia);
            }
        }
    }
}
