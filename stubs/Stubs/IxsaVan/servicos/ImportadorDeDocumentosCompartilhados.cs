// Stand-in for the framework's importer of shared documents: copies the files the user picks
// into the temp folder (PelvoVo/anexos) and records each as a document linked to the record in
// the server stand-in's table "DocumentoVinculado" (TipoDeVinculo/Origem, IdVinculo/IdOrigem,
// Pasta, Nome/NomeDoArquivo, Caminho).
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
            using (var dialogo = new OpenFileDialog { Multiselect = true, Title = "Anexar arquivo" + (nomeDaPasta == null ? "" : " - " + nomeDaPasta) })
            {
                if (dialogo.ShowDialog() != DialogResult.OK) return false;
                foreach (var arquivo in dialogo.FileNames)
                    Anexa(arquivo, origem, idOrigem, nomeDaPasta);
                return dialogo.FileNames.Length > 0;
            }
        }

        public bool Anexa(string arquivo, string origem, int idOrigem, string nomeDaPasta = null)
        {
            var pasta = Directory.CreateDirectory(Path.Combine(FileWriter.Pasta, "anexos")).FullName;
            var destino = Path.Combine(pasta, $"{origem} {idOrigem} - {Path.GetFileName(arquivo)}");
            File.Copy(arquivo, destino, true);
            ErpServer.Salva(new JObject
            {
                ["Id"] = 0, ["Origem"] = origem, ["IdOrigem"] = idOrigem, ["TipoDeVinculo"] = origem, ["IdVinculo"] = idOrigem,
                ["Pasta"] = nomeDaPasta, ["Nome"] = Path.GetFileName(arquivo), ["NomeDoArquivo"] = Path.GetFileName(arquivo), ["Caminho"] = destino,
                ["Extensao"] = Path.GetExtension(arquivo), ["Tamanho"] = new FileInfo(arquivo).Length / 1024m, ["ArquivadoEm"] = System.DateTime.Now, ["NomeDoUsuario"] = Facilities.classes.Login.NomeDoUsuario
            }, "DocumentoVinculado");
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
