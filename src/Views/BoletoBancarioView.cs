/*
 * Shows one bank slip over BoletoBancarioViewModel, with toolbar actions that view its PDF, print
 * it and send it by e-mail. The label text is built once in the constructor from the DTO and the
 * view model's PDF path, and it does not refresh afterwards.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>One bank slip over BoletoBancarioViewModel: its data and PDF, printing it and sending it by e-mail.</summary>
    public class BoletoBancarioView : GenericFormModal
    {
        private readonly BoletoBancarioViewModel viewModel;

        public BoletoBancarioView(BoletoBancarioDTO boleto, ContaAReceber contaAReceber)
        {
            Text = "Boleto " + boleto.NossoNumeroCompleto;
            Width = 560;
            Height = 280;
            StartPosition = FormStartPosition.CenterParent;
            viewModel = new BoletoBancarioViewModel(this, boleto, contaAReceber);
            var barra = new ToolStrip();
            // Visualizar PDF is enabled only if the view model had a PDF path when the form was
            // built.
            barra.Items.Add(new ToolStripButton("Visualizar PDF", null, (s, e) => PdfUtility.PdfViewer.View(viewModel.PdfFileFullName)) { Name = "btVisualizar", Enabled = viewModel.PdfFileFullName != null });
            barra.Items.Add(new ToolStripButton("Imprimir", null, (s, e) => viewModel.ImprimeBoleto()) { Name = "btImprimir" });
            barra.Items.Add(new ToolStripButton("Enviar por e-mail", null, (s, e) => viewModel.EnviaBoletoPorEmail()) { Name = "btEnviarPorEmail" });
            Controls.Add(new Label
            {
                Name = "lbBoleto", Dock = DockStyle.Fill, Padding = new Padding(12),
                Text = $"Sacado: {boleto.NomeDoSacado}\nDocumento: {boleto.NumeroDocumento} {boleto.NumeroParcela}\nVencimento: {boleto.DataDeVencimento:dd/MM/yyyy}\n" +
                       $"Valor: {boleto.ValorFinal:#,##0.00}\nSituação: {boleto.Situacao}\n\nPDF: {viewModel.PdfFileFullName}",
            });
            Controls.Add(barra);
        }
    }
}
