/*
 * Lists files attached to a record identified by Origem and IdOrigem, and lets the user attach,
 * open, save or delete them. Setting DocumentosAnexados or attaching a file rebuilds Anexos with
 * one AnexoVM per DTO item. Opening and saving fetch the file bytes from the Administracao service
 * by id. Opening writes them to a time-named file under TEMP and hands it to the shell. Deletion
 * requires the access check and a confirmation, and removes the row locally only after the service
 * call succeeds.
 */
using System;
using System.Diagnostics;
using System.IO;
using Presentation.Infra.Collections;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class ConsultaDeDocumentosAnexadosViewModel : VmBase
    {
        public ExtendedObservableCollection<AnexoVM> Anexos { get; } = new ExtendedObservableCollection<AnexoVM>();

        private DocumentosVinculadosDTO documentosAnexados;

        public int IdOrigem
        {
            get => idOrigem;
            set { if (idOrigem == value) return; idOrigem = value; Notify(); }
        }

        public string Origem
        {
            get => origem;
            set { if (string.Equals(origem, value, StringComparison.Ordinal)) return; origem = value; Notify(); }
        }

        public bool IsExclusaoDeArquivosPermitida => Login.PodeAcessar(451);

        public Func<bool> AtribuiVisibilidadeDasColunas;

        public DocumentosVinculadosDTO DocumentosAnexados
        {
            get => documentosAnexados;
            set
            {
                // An equal value skips both the notifications and the rebuild of Anexos.
                if (Equals(documentosAnexados, value)) return;
                documentosAnexados = value;
                Notify();
                NotifyAll();
                carregaAnexos();
            }
        }

        public void AnexaDocumento(IConsultaDeDocumentosAnexadosUserControl view)
        {
            try
            {
                // Returns when the view reports that nothing was imported. Otherwise the whole
                // list is refetched for this Origem and IdOrigem.
                if (!view.ImportaDocumentosCompartilhados(IdOrigem, Origem)) return;
                // Assigns the field directly, so no property notifications are raised; only Anexos
                // is rebuilt.
                documentosAnexados = RestClient.Get<DocumentosVinculadosDTO>("AdministracaoAPI/DocumentosVinculados", Origem, IdOrigem);
                carregaAnexos();
            }
            catch (Exception ex) { viewServices.ShowError(ex); }
            finally { viewServices.ShowDefaultCursor(); }
        }

        /// <summary>
        /// An ArgumentOutOfRangeException is swallowed with no message; any other error is shown,
        /// and the cursor is reset in every case.
        /// </summary>
        public void VisualizaAnexo(AnexoVM anexoVM)
        {
            try
            {
                var idAnexo = anexoVM.Id;
                viewServices.ShowWaitCursor();
                ArquivoDTO anexo = WebserviceClients.Services.Administracao.ConsultaArquivo(Login.SessionId, idAnexo);
                viewServices.ShowDefaultCursor();
                string env = Environment.GetEnvironmentVariable("TEMP");
                var nomeSemTempo = FileNameFacilities.FileNameFromCurrentDateTime();
                // Builds the path from TEMP, a name based on the current time, and the
                // attachment's extension.
                var file = env + "\\" + nomeSemTempo + anexo.Extensao;
                var fileStream = File.OpenWrite(file);
                fileStream.Write(anexo.Dados, 0, Convert.ToInt32(anexo.Dados.Length));
                fileStream.Close();
                fileStream.Dispose();
                // UseShellExecute lets the operating system open the file with its associated
                // program.
                var prc = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        UseShellExecute = true,
                        FileName = file
                    }
                };
                prc.Start();
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex) { viewServices.ShowError(ex); }
            finally { viewServices.ShowDefaultCursor(); }
        }

        public void ExcluiAnexo(AnexoVM anexoVM)
        {
            try
            {
                // The permission is checked again here, so the action is refused even if the UI
                // did not hide it.
                if (!IsExclusaoDeArquivosPermitida) throw new Exception("Sem permissão!");
                if (!viewServices.Confirm("Confirma a exclusão?")) return;
                viewServices.ShowWaitCursor();
                WebserviceClients.Services.Administracao.ExcluiArquivos(Login.SessionId, new[] {anexoVM.Id});
                viewServices.ShowDefaultCursor();
                Anexos.RemoveItem(anexoVM);
            }
            catch (Exception ex) { viewServices.ShowError(ex); }
            finally { viewServices.ShowDefaultCursor(); }
        }

        /// <summary>
        /// nomeDoArquivo comes from the caller; File.Create overwrites any existing file at that
        /// path.
        /// </summary>
        public void DownloadAnexo(AnexoVM anexoVM, string nomeDoArquivo)
        {
            try
            {
                viewServices.ShowWaitCursor();
                var id = anexoVM.Id;
                var anexo = WebserviceClients.Services.Administracao.ConsultaArquivo(Login.SessionId, id);
                viewServices.ShowDefaultCursor();
                if (anexo == null) throw new Exception("Anexo não encontrado!");
                var fileStream = File.Create(nomeDoArquivo);
                fileStream.Write(anexo.Dados, 0, Convert.ToInt32(anexo.Dados.Length));
                fileStream.Close();
                fileStream.Dispose();
                viewServices.ShowDefaultCursor();
                viewServices.ShowInfo("Concluído");
            }
            catch (Exception ex)
            {
                // Matches the open action: an ArgumentOutOfRangeException ends silently without an
                // error or the completion message.
                if (ex is ArgumentOutOfRangeException) return;
                viewServices.ShowError(ex);
            }
            finally { viewServices.ShowDefaultCursor(); }
        }

        private void carregaAnexos()
        {
            // Clearing first keeps repeated loads from duplicating rows.
            Anexos.ClearAll();
            foreach (var anexo in DocumentosAnexados.Itens)
            {
                Anexos.AddItem(new AnexoVM(anexo));
            }
        }

        /// <summary>
        /// Provides the cursor, error, confirmation and info dialogs for every action in this
        /// class.
        /// </summary>
        private readonly ViewServices viewServices = new ViewServices();

        private int idOrigem;
        private string origem;

        public class AnexoVM : VmBase
        {
            public int Id => anexo.Id;

            public string Descricao
            {
                get
                {
                    // Tamanho is read as kilobytes and divided once above 1024. For example, 2048
                    // shows "2 Mb", 1024 stays "1024 Kb" because the test is strict, and 1500
                    // shows "1.46484375 Mb" with no rounding.
                    decimal tamanho = anexo.Tamanho;
                    string und = "Kb";
                    if (tamanho > 1024)
                    {
                        tamanho = tamanho / 1024;
                        und = "Mb";
                    }
                    return $"{anexo.Nome.Trim()}{anexo.Extensao} ({tamanho} {und})";
                }
            }

            public string Nome => anexo.Nome;
            public string Extensao => anexo.Extensao;

            public AnexoVM(DocumentosVinculadosDTO.Item anexo)
            {
                this.anexo = anexo;
            }

            private readonly DocumentosVinculadosDTO.Item anexo;
        }
    }
}
