/*
 * Exports the form's grid either to a spreadsheet viewer or to a PDF file that is then opened.
 * Each export is titled with the form caption, the application name and the view model's filter
 * descriptions. Both handlers show a wait cursor while working, report any exception through
 * showMessage, and restore the default cursor in finally. The PDF export first asks for paper and
 * orientation and stops if that dialog is not confirmed.
 */
using IxsaVan.generico;
using PelvoVo.ViewModels;
using ExcelUtility;
using System.Windows.Forms;
using PdfUtility;
using Facilities.classes;
using System;
using PelvoVo.Interfaces;

namespace PelvoVo.Views
{
    public partial class ContasAPagarView : GenericFormChild, IContasAPagarView
    {
        private void miExportarParaExcel_Click( object sender, EventArgs e )
        {
            try
            {
                var title = Text;

                var nome = Presentation.Infra.Context.Context.NomeDoAplicativo;

                showWaitCursor();

                XlsViewer.View( grid, nome, title, viewModel.DescricoesDosFiltros() );
            }
            catch ( Exception ex )
            {
                showMessage( ex );
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void miExportarParaPdf_Click( object sender, EventArgs e )
        {
            try
            {
                var formConfigura = new FConfiguraImpressao();

                // Returning here still runs the finally block, so showDefaultCursor is called even
                // though no wait cursor was set.
                if ( formConfigura.ShowDialog() != DialogResult.OK )
                    return;

                showWaitCursor();

                // The paper is passed as the combo box index, so PdfBuilder relies on the item
                // order in cbPapel.
                var papel = formConfigura.cbPapel.SelectedIndex;
                // Only the exact text "Paisagem" passes true; any other selection passes false.
                var paisagem = formConfigura.cbOrientacao.Text == "Paisagem";
                var titulo = Text;

                var nomeDoAplicativo = Presentation.Infra.Context.Context.NomeDoAplicativo;

                var pdf = PdfBuilder.Build( papel, grid, titulo, viewModel.DescricoesDosFiltros(), nomeDoAplicativo, paisagem );

                var filePath = FileWriter.Write( pdf );

                PdfViewer.View( filePath );
            }
            catch ( Exception ex )
            {
                showMessage( ex );
            }
            finally
            {
                showDefaultCursor();
            }
        }

        protected override void Dispose( bool disposing )
        {
            // Guarding against null keeps Dispose from failing when the form has no designer
            // components.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
