// Stand-in for the framework's attachment service: copies a file the user picks into the
// temp folder (PelvoVo/anexos) and records it in the server stand-in's table
// "DocumentoVinculado" (Origem, IdOrigem, NomeDoArquivo, Caminho).
using System.IO;
using System.Windows.Forms;
using Facilities.classes;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace IxsaVan.servicos
{
    public class ImportadorDeDocumentosCompartilhados
    {
        private readonly generico.IView view;

        public ImportadorDeDocumentosCompartilhados(generico.IView view) { this.view = view; }

        /// <summary>False when the user picks no file.</summary>
        public bool Importa(string nomeDaPasta, string origem, int idOrigem)
        {
            using (var dialogo = new OpenFileDialog { Title = "Anexar arquivo" + (nomeDaPasta == null ? "" : " - " + nomeDaPasta) })
            {
                if (dialogo.ShowDialog() != DialogResult.OK) return false;
                return Anexa(dialogo.FileName, origem, idOrigem);
            }
        }

        public bool Anexa(string arquivo, string origem, int idOrigem)
        {
            var pasta = Directory.CreateDirectory(Path.Combine(FileWriter.Pasta, "anexos")).FullName;
            var destino = Path.Combine(pasta, $"{origem} {idOrigem} - {Path.GetFileName(arquivo)}");
            File.Copy(arquivo, destino, true);
            ErpServer.Salva(new JObject { ["Id"] = 0, ["Origem"] = origem, ["IdOrigem"] = idOrigem, ["NomeDoArquivo"] = Path.GetFileName(arquivo), ["Caminho"] = destino }, "DocumentoVinculado");
            view?.showInfo("Arquivo anexado: " + Path.GetFileName(arquivo));
            return true;
        }
    }
}

namespace GRBase.servicos
{
    public class ImportadorDeDocumentosCompartilhados : IxsaVan.servicos.ImportadorDeDocumentosCompartilhados
    {
        public ImportadorDeDocumentosCompartilhados(IxsaVan.generico.IView view) : base(view) { }
    }
}
