// Stand-in for the ERP server's administration services used by the financing screens: the
// files attached to a record (table "DocumentoVinculado", each row naming the stored copy).
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public class ArquivoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Extensao { get; set; }
        public byte[] Dados { get; set; }
    }

    public static partial class Administracao
    {
        /// <summary>The attached file with its bytes, or null.</summary>
        public static ArquivoDTO ConsultaArquivo(string sessionId, int id)
        {
            var documento = ErpServer.Consulta<JObject>(id, "DocumentoVinculado");
            if (documento == null) return null;
            var caminho = (string)documento["Caminho"];
            var nome = (string)documento["Nome"] ?? "";
            return new ArquivoDTO
            {
                Id = id,
                Nome = Path.GetFileNameWithoutExtension(nome),
                Extensao = (string)documento["Extensao"] ?? Path.GetExtension(nome),
                Dados = caminho != null && File.Exists(caminho) ? File.ReadAllBytes(caminho) : new byte[0]
            };
        }

        public static void ExcluiArquivos(string sessionId, int[] ids)
        {
            foreach (var id in ids)
                ErpServer.Exclui<JObject>(id, "DocumentoVinculado");
        }
    }
}
