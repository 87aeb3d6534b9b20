// Stand-in for the framework's importer of shared documents: picks files and records them as
// documents linked to the record (table "DocumentoVinculado"), in a folder of the given name.
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace IxsaVan.servicos
{
    public class ImportadorDeDocumentosCompartilhados
    {
        private readonly generico.IView view;

        public ImportadorDeDocumentosCompartilhados(generico.IView view) { this.view = view; }

        /// <summary>Returns the number of files linked (0 when cancelled).</summary>
        public int Importa(string nomeDaPasta, string tipoDeVinculo, int idVinculo)
        {
            using (var dialogo = new OpenFileDialog { Multiselect = true, Title = nomeDaPasta })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return 0;
                foreach (var arquivo in dialogo.FileNames)
                    ErpServer.Salva(JObject.FromObject(new { Id = 0, TipoDeVinculo = tipoDeVinculo, IdVinculo = idVinculo, Pasta = nomeDaPasta, Nome = Path.GetFileName(arquivo) }), "DocumentoVinculado");
                return dialogo.FileNames.Length;
            }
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
