/*
 * Keeps a view model of attachments as the data context, set at construction, and turns button and
 * mouse events from the attachment rows into calls on it. Each row handler reads the attachment
 * from the clicked element's data context and passes it to the view model. Download first asks the
 * user for a target path. The import of shared documents builds a new importer on every call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IxsaVan.generico;
using IxsaVan.servicos;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using Microsoft.Win32;

namespace PelvoVo.UserControls
{
    public partial class ConsultaDeDocumentosAnexadosUserControl : UserControl, IConsultaDeDocumentosAnexadosUserControl
    {
        public ConsultaDeDocumentosAnexadosViewModel ViewModel { get; }
        
        public ConsultaDeDocumentosAnexadosUserControl()
        {
            InitializeComponent();

            ViewModel = new ConsultaDeDocumentosAnexadosViewModel();

            DataContext = ViewModel;
        }

        public bool ImportaDocumentosCompartilhados(int idOrigem, string origem)
        {
          // The id and origin reach the importer in swapped order, behind a null first argument.
          // The importer's result is returned unchanged.
          return new ImportadorDeDocumentosCompartilhados(new GenericFormChild()).Importa(null, origem, idOrigem);
        }

        private void btAnexarDocumentos_OnClick(object sender, System.EventArgs e)
        {
            ViewModel.AnexaDocumento(this);
        }
        
        private void descricao_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The clicked element carries its row's attachment as data context. If it holds
            // anything else, the as-cast yields null and that null is passed on as is.
            var anexo = ((FrameworkElement) sender).DataContext as ConsultaDeDocumentosAnexadosViewModel.AnexoVM;
            
            ViewModel.VisualizaAnexo(anexo);
        }

        private void btExcluirAnexo_OnClick(object sender, RoutedEventArgs e)
        {
            var anexo = ((FrameworkElement) sender).DataContext as ConsultaDeDocumentosAnexadosViewModel.AnexoVM;
            
            ViewModel.ExcluiAnexo(anexo);
        }

        private void btDownloadAnexo_OnClick(object sender, RoutedEventArgs e)
        {
            var anexo = ((FrameworkElement) sender).DataContext as ConsultaDeDocumentosAnexadosViewModel.AnexoVM;

            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                FileName = anexo.Nome + anexo.Extensao
            };

            // ShowDialog returns false or null when the user cancels or closes the dialog, and
            // either way nothing is downloaded.
            if (saveFileDialog.ShowDialog() != true)
            {
                return;
            }

            ViewModel.DownloadAnexo(anexo, saveFileDialog.FileName);
        }
    }
}
