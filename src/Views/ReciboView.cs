/*
 * Modal form that shows a receipt as rich text and lets the user save, delete, print, export to
 * PDF or close it. The view model is built in the constructor from the receipt DTO and logo bytes.
 * When the form is first shown, the editor's read-only state and each button's visibility are
 * bound to view-model flags, and the RTF is loaded. Printing and exporting both render the current
 * editor RTF plus the logo into a PDF temp file. Printing then sends that file to a chosen
 * printer, while exporting opens it in a viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GRBase.generico;
using PelvoVo.ViewModels;
using PdfUtility;
using Spire.Pdf;
using DataTransfer.DTO;
using Facilities.classes;

namespace PelvoVo.Views
{
	public class ReciboView : GenericFormModal
	{

        private readonly ReciboViewModel viewModel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox tbTexto;
        private Button btCancelar;
        private Button btSalvar;
        private Button btImprimir;
        private Button btExportarParaPdf;
        private Button btExcluir;
        private FlowLayoutPanel panelBotoesEsquerda;
        private FlowLayoutPanel panelBotoesDireita;
        private Button btFechar;
        private Panel panelDados;

        public ReciboView(ReciboDTO recibo, Byte[] logotipo)
		{
			InitializeComponent();
            viewModel = new ReciboViewModel(this, recibo, logotipo);
		}

		public override void AtribuiDataBindings()
		{
			// These bind to the view model itself, not the DTO. Its flags decide which buttons
			// appear and whether the text can be edited.
			tbTexto.DataBindings.Add("ReadOnly", viewModel, "IsTextoReadOnly");
            btExcluir.DataBindings.Add("Visible", viewModel, "IsExclusaoVisivel");
            btImprimir.DataBindings.Add("Visible", viewModel, "IsImpressaoVisivel");
            btExportarParaPdf.DataBindings.Add("Visible", viewModel, "IsExportacaoParaPdfVisivel");
            btSalvar.DataBindings.Add("Visible", viewModel, "IsSalvamentoVisivel");
            btCancelar.DataBindings.Add("Visible", viewModel, "IsCancelamentoVisivel");
        }

		private void ReciboView_Shown(object sender, EventArgs e)
		{
			// Update paints the form before the bindings are attached and the RTF is loaded.
			Update();
            AtribuiDataBindings();
            tbTexto.Rtf = viewModel.Texto;
            tbTexto.RichTextShortcutsEnabled = true;
		}

		private void btSalvar_Click(object sender, EventArgs e)
        {
			// The editor's RTF is pushed into the view model before saving. It is read back
			// afterwards so the box shows whatever the view model holds after the save.
			viewModel.Texto = tbTexto.Rtf;
            viewModel.SalvaRecibo();
			tbTexto.Rtf = viewModel.Texto;
        }

		private void btImprimir_Click(object sender, EventArgs e)
		{
			try
			{
				showWaitCursor();
                // Rendering uses the live editor RTF, so unsaved edits are printed too.
                PdfDocument pdfDocument = new PdfDocumentFactory().CreateFromRtf(tbTexto.Rtf, viewModel.Logotipo);
				var temporaryFileFacilities = new TempFileFacilities();
				var fileName = temporaryFileFacilities.GenerateFileName("pdf");
				pdfDocument.SaveToFile(fileName);
				// The print goes out from the copy reloaded from the saved file, not from the
				// document built in memory.
				pdfDocument = new PdfDocument();
				pdfDocument.LoadFromFile(fileName);
                var dialog = new PrintDialog { UseEXDialog = true };
				// If the dialog is cancelled, the method returns without printing, and the finally
				// block still restores the cursor.
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				pdfDocument.PrinterName = dialog.PrinterSettings.PrinterName;
				dialog.Document = pdfDocument.PrintDocument;
                pdfDocument.PrintDocument.Print();
            }
            catch (Exception ex)
			{
				// Any failure while rendering, saving or printing is shown to the user instead of
				// escaping the click handler.
				showMessage(ex);
			}
            finally { showDefaultCursor(); }
        }

        private void btExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                PdfDocument pdfDocument = new PdfDocumentFactory().CreateFromRtf(tbTexto.Rtf, viewModel.Logotipo);
                var temporaryFileFacilities = new TempFileFacilities();
                var fileName = temporaryFileFacilities.GenerateFileName("pdf");
                pdfDocument.SaveToFile(fileName);
                // The export itself is the temp file. It is opened for viewing, not saved to a
                // location the user chooses.
                PdfViewer.View(fileName);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally { showDefaultCursor(); }
        }

		private void btExcluir_Click(object sender, EventArgs e)
		{
            // Deletion is delegated to the view model, and the form stays open afterwards.
            viewModel.ExcluiRecibo();
        }

		private void btFechar_Click(object sender, EventArgs e)
		{
			this.Close();
        }

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.tbTexto = new System.Windows.Forms.RichTextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btImprimir = new System.Windows.Forms.Button();
            this.btExportarParaPdf = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            this.panelBotoesEsquerda = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBotoesDireita = new System.Windows.Forms.FlowLayoutPanel();
            this.btFechar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelBotoesEsquerda.SuspendLayout();
            this.panelBotoesDireita.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTexto
            // 
            this.tbTexto.AcceptsTab = true;
            this.tbTexto.AutoWordSelection = true;
            this.tbTexto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTexto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTexto.Location = new System.Drawing.Point(10, 10);
            this.tbTexto.Name = "tbTexto";
            this.tbTexto.Size = new System.Drawing.Size(933, 527);
            this.tbTexto.TabIndex = 0;
            this.tbTexto.Text = "";
            // 
            // btCancelar
            // 
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(81, 3);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.AutoSize = true;
            this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvar.Location = new System.Drawing.Point(3, 3);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.AutoSize = true;
            this.btImprimir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btImprimir.Location = new System.Drawing.Point(78, 3);
            this.btImprimir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(67, 23);
            this.btImprimir.TabIndex = 1;
            this.btImprimir.Text = "Imprimir...";
            this.btImprimir.UseMnemonic = false;
            this.btImprimir.UseVisualStyleBackColor = true;
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btExportarParaPdf
            // 
            this.btExportarParaPdf.AutoSize = true;
            this.btExportarParaPdf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btExportarParaPdf.Location = new System.Drawing.Point(148, 3);
            this.btExportarParaPdf.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btExportarParaPdf.Name = "btExportarParaPdf";
            this.btExportarParaPdf.Size = new System.Drawing.Size(115, 23);
            this.btExportarParaPdf.TabIndex = 2;
            this.btExportarParaPdf.Text = "Exportar para Pdf...";
            this.btExportarParaPdf.UseVisualStyleBackColor = true;
            this.btExportarParaPdf.Click += new System.EventHandler(this.btExportarParaPdf_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(0, 3);
            this.btExcluir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 0;
            this.btExcluir.Text = "Excluir";
            this.btExcluir.UseVisualStyleBackColor = true;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // panelBotoesEsquerda
            // 
            this.panelBotoesEsquerda.AutoSize = true;
            this.panelBotoesEsquerda.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesEsquerda.Controls.Add(this.btExcluir);
            this.panelBotoesEsquerda.Controls.Add(this.btImprimir);
            this.panelBotoesEsquerda.Controls.Add(this.btExportarParaPdf);
            this.panelBotoesEsquerda.Location = new System.Drawing.Point(12, 576);
            this.panelBotoesEsquerda.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesEsquerda.Name = "panelBotoesEsquerda";
            this.panelBotoesEsquerda.Size = new System.Drawing.Size(266, 29);
            this.panelBotoesEsquerda.TabIndex = 2;
            // 
            // panelBotoesDireita
            // 
            this.panelBotoesDireita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoesDireita.AutoSize = true;
            this.panelBotoesDireita.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDireita.Controls.Add(this.btSalvar);
            this.panelBotoesDireita.Controls.Add(this.btCancelar);
            this.panelBotoesDireita.Controls.Add(this.btFechar);
            this.panelBotoesDireita.Location = new System.Drawing.Point(738, 576);
            this.panelBotoesDireita.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesDireita.Name = "panelBotoesDireita";
            this.panelBotoesDireita.Size = new System.Drawing.Size(234, 29);
            this.panelBotoesDireita.TabIndex = 1;
            // 
            // btFechar
            // 
            this.btFechar.AutoSize = true;
            this.btFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFechar.Location = new System.Drawing.Point(159, 3);
            this.btFechar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 2;
            this.btFechar.Text = "&Fechar";
            this.btFechar.UseVisualStyleBackColor = true;
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // panelDados
            // 
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDados.Controls.Add(this.tbTexto);
            this.panelDados.Location = new System.Drawing.Point(12, 12);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(960, 554);
            this.panelDados.TabIndex = 0;
            // 
            // ReciboView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.panelDados);
            this.Controls.Add(this.panelBotoesDireita);
            this.Controls.Add(this.panelBotoesEsquerda);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReciboView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "007 - Recibo";
            this.Shown += new System.EventHandler(this.ReciboView_Shown);
            this.panelBotoesEsquerda.ResumeLayout(false);
            this.panelBotoesEsquerda.PerformLayout();
            this.panelBotoesDireita.ResumeLayout(false);
            this.panelBotoesDireita.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

	}
}
