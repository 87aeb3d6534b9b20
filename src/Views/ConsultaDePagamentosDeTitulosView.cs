/*
 * Builds a modal form listing the payments of one ContaAPagar from
 * ConsultaDePagamentosDeTituloViewModel, with a header made from the view model's title fields.
 * Foreign-currency and exchange-rate columns are added only when the view model says they apply.
 * Cancelling a payment hands the selected row to the view model and re-reads the title from the
 * financial web service. Its amounts are copied into the same ContaAPagar object and the header is
 * rebuilt. The view model calls NotificaFavorecido through IConsultaDePagamentosDeTitulosView.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Interop;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// The payments of one title, with their totals on the last line; a payment (or the
    /// settlement against an advance) can be cancelled. IdsContasAPagarCanceladas holds the titles
    /// reopened, for the caller to refresh.
    /// </summary>
    public class ConsultaDePagamentosDeTitulosView : GenericFormModal, IConsultaDePagamentosDeTitulosView
    {
        private readonly ConsultaDePagamentosDeTituloViewModel viewModel;
        /// <summary>
        /// With MultiSelect off, at most one payment row is selected when a cancellation is
        /// requested.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false };

        public ConsultaDePagamentosDeTitulosView(ContaAPagar titulo)
        {
            viewModel = new ConsultaDePagamentosDeTituloViewModel(this, titulo);
            Text = "Pagamentos - " + viewModel.NumeroDoTitulo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 360);

            // A local function, so the header can be rebuilt after a cancellation; the line break
            // splits it over two lines.
            string textoDoCabecalho() => $"{viewModel.NumeroDoTitulo} - {viewModel.NomeDoFornecedor} - vencimento {viewModel.DataVencimento:dd/MM/yyyy}\n" +
                       $"Valor: {viewModel.Valor}    Pago: {viewModel.ValorPago}    Saldo a pagar: {viewModel.SaldoAPagar}";
            var cabecalho = new Label { Name = "lbCabecalho", Dock = DockStyle.Top, Height = 48, Padding = new Padding(6), Text = textoDoCabecalho() };
            coluna("DataPagamento", "Data", "dd/MM/yyyy");
            coluna("DescricaoDaContaCorrente", "Conta corrente / forma", null, 220);
            // Columns appear in call order, and the three foreign-currency ones are added only
            // when their flags are set, so the grid has from nine to twelve columns.
            if (viewModel.IsValorPrincipalEmMoedaEstrangeiraVisivel) coluna("ValorPrincipalEmMoedaEstrangeira", "Principal (" + viewModel.SimboloDaMoeda + ")", "#,##0.00");
            if (viewModel.IsValorDosJurosEmMoedaEstrangeiraVisivel) coluna("ValorDosJurosEmMoedaEstrangeira", "Juros (" + viewModel.SimboloDaMoeda + ")", "#,##0.00");
            // Six decimal places: a rate of 5.1234567 shows as 5.123457, with the culture's
            // separators.
            if (viewModel.IsTaxaDeCambioVisivel) coluna("TaxaDeCambio", "Taxa de câmbio", "#,##0.000000");
            coluna("ValorPrincipal", "Principal", "#,##0.00");
            coluna("ValorDosJuros", "Juros", "#,##0.00");
            coluna("ValorDaMulta", "Multa", "#,##0.00");
            coluna("ValorDeOutrosAcrescimos", "Outros acréscimos", "#,##0.00");
            coluna("ValorDaVariacaoCambial", "Variação cambial", "#,##0.00");
            coluna("ValorDosDescontos", "Descontos", "#,##0.00");
            coluna("ValorPago", "Valor pago", "#,##0.00");
            grid.DataSource = viewModel.Pagamentos;

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            var btFechar = new Button { Name = "btFechar", Text = "Fechar", Width = 110, DialogResult = DialogResult.OK };
            // Enabled is read once here and is not refreshed after a cancellation.
            var btCancelarPagamento = new Button { Name = "btCancelarPagamento", Text = "Cancelar pagamento", Width = 150, Enabled = viewModel.IsCancelamentoHabilitado };
            btCancelarPagamento.Click += (s, e) =>
            {
                // Passes the selected row indexes as DataGridFacilities.SelectedIndexes returns
                // them.
                viewModel.CancelaPagamento(DataGridFacilities.SelectedIndexes(grid));
                // The header reads the title: after a cancellation, its amounts as the server now holds them.
                var atual = WebserviceClients.Services.Financeiro.ConsultaContaAPagar(Login.SessionId, titulo.Id);
                (titulo.Valor, titulo.ValorPago, titulo.SaldoAPagar) = (atual.Valor, atual.ValorPago, atual.SaldoAPagar);
                (titulo.ValorPrincipalEmMoedaEstrangeiraPago, titulo.ValorDosJurosEmMoedaEstrangeiraPago) = (atual.ValorPrincipalEmMoedaEstrangeiraPago, atual.ValorDosJurosEmMoedaEstrangeiraPago);
                // Rebuilding the text picks up the amounts just copied into the title.
                cabecalho.Text = textoDoCabecalho();
            };
            // With right-to-left flow, the first control added, Fechar, sits at the right edge.
            botoes.Controls.AddRange(new Control[] { btFechar, btCancelarPagamento });
            Controls.Add(grid);
            Controls.Add(botoes);
            Controls.Add(cabecalho);
            // Escape acts as Fechar and closes the form with OK.
            CancelButton = btFechar;
        }

        public IEnumerable<int> IdsContasAPagarCanceladas => viewModel.IdsContasAPagarCanceladas;

        private void coluna(string propriedade, string titulo, string formato, int largura = 95)
        {
            var coluna = new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = largura };
            if (formato != null)
            {
                coluna.DefaultCellStyle.Format = formato;
                // Formats starting with # are numbers and are right-aligned; others, such as
                // dd/MM/yyyy, are centred.
                coluna.DefaultCellStyle.Alignment = formato.StartsWith("#") ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleCenter;
            }
            grid.Columns.Add(coluna);
        }

        /// <summary>The payee notification is the WPF dialog that the list of movements uses.</summary>
        public bool NotificaFavorecido(NotificacaoDePagamentoDTO notificacao)
        {
            var view = new NotificacaoDeFavorecidoView(notificacao);
            // Setting the form's handle as owner ties the WPF window to this WinForms form while
            // it is shown.
            new WindowInteropHelper(view).Owner = Handle;
            // ShowDialog returns a nullable bool; null counts as false.
            return view.ShowDialog().GetValueOrDefault();
        }
    }
}
