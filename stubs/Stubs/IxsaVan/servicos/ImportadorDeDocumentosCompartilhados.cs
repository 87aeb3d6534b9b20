// Stand-in for the UI framework's attachment importer: the user picks files, which are stored
// on the server stand-in as documents attached to the record (origin and origin id).
using System;
using System.IO;
using System.Windows.Forms;
using DataTransfer.DTO;
using IxsaVan.generico;
using WebserviceClients;

namespace IxsaVan.servicos
{
    public class ImportadorDeDocumentosCompartilhados
    {
        private readonly IView view;

        public ImportadorDeDocumentosCompartilhados(IView view) { this.view = view; }

        /// <summary>Returns false when the user picks no file.</summary>
        public bool Importa(string pasta, string origem, int idOrigem)
        {
            using (var dialogo = new OpenFileDialog { Multiselect = true, Title = pasta ?? origem })
            {
                if (dialogo.ShowDialog(view as IWin32Window) != DialogResult.OK) return false;
                foreach (var arquivo in dialogo.FileNames)
                {
                    var bytes = File.ReadAllBytes(arquivo);
                    ErpServer.Salva(new DocumentosVinculadosDTO.Item
                    {
                        Origem = origem,
                        IdOrigem = idOrigem,
                        Nome = Path.GetFileNameWithoutExtension(arquivo),
                        Extensao = Path.GetExtension(arquivo),
                        Tamanho = Math.Round(bytes.Length / 1024m, 2),
                        Conteudo = Convert.ToBase64String(bytes)
                    }, "DocumentoVinculado");
                }
                return true;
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
