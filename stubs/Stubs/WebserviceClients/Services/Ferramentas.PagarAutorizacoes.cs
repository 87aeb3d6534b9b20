// Stand-in for the ERP server's tools services (log of operations), answered by ErpServer from
// the table "TransacaoRealizada".
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        /// <summary>The operations logged on the record of the module.</summary>
        public static List<TransacaoRealizadaDTO> ListaTransacoesRealizadas(string sessionId, string modulo, int idOrigem) =>
            ErpServer.Lista<TransacoesRealizadasDTO.Transacao>(t => t.Origem == modulo && t.IdOrigem == idOrigem, "TransacaoRealizada")
                .Select(t => new TransacaoRealizadaDTO { Id = t.Id, Transacao = t.Descricao, NomeDoUsuario = t.NomeDoUsuario, DataEHora = t.Data })
                .ToList();
    }
}
