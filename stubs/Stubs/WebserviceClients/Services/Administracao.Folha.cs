// Stand-in for the ERP server's file services, answered from ErpServer's table
// "DocumentoVinculado" (the records ImportadorDeDocumentosCompartilhados writes, each pointing
// at the copied file through Caminho).
using System.Collections.Generic;
using System.IO;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public static partial class Administracao
    {
        public static ArquivoDTO ConsultaArquivo(string sessionId, int id)
        {
            var documento = ErpServer.Consulta<JObject>(id, "DocumentoVinculado");
            if (documento == null)
                return null;
            var nome = (string)documento["Nome"] ?? "";
            var caminho = (string)documento["Caminho"];
            return new ArquivoDTO
            {
                Id = id,
                Nome = Path.GetFileNameWithoutExtension(nome),
                Extensao = (string)documento["Extensao"] ?? Path.GetExtension(nome),
                Dados = caminho != null && File.Exists(caminho) ? File.ReadAllBytes(caminho) : new byte[0]
            };
        }

        public static void ExcluiArquivos(string sessionId, IEnumerable<int> ids)
        {
            foreach (var id in ids)
                ErpServer.Exclui<JObject>(id, "DocumentoVinculado");
        }
    }
}
