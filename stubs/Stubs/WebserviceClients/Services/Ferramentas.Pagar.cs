// Stand-in for the ERP server's tools services (annotations), answered by ErpServer.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        public static List<AnotacaoDTO> ListaAnotacoesVinculadas(string sessionId, int idVinculo, int idObjeto) =>
            ErpServer.Lista<AnotacaoDTO>(a => a.IdVinculo == idVinculo && a.IdObjeto == idObjeto).OrderBy(a => a.DataDeCriacao).ToList();

        public static int SalvaAnotacao(string sessionId, AnotacaoDTO anotacao) => anotacao.Id = ErpServer.Salva(ErpServer.Copia<AnotacaoDTO>(anotacao));
    }
}
