/*
 * Builds a read-only grid of the documents in a FixacaoDeCambioDTO, labels for the totals and a
 * row of buttons, and routes the editing actions to FixacaoDeCambioViewModel, which also receives
 * the form. Buttons pass the current row's index to the view model, while the totals and the
 * propagate buttons follow view-model properties through bindings.
 * EditaDocumentoEmMoedaEstrangeira opens one document's editor and reports whether it closed with
 * OK.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Fixes the exchange rates of foreign-currency documents: one row per document, its
    /// conversion edited on Alterar, a row's initial or final rate copied to the others, and the
    /// totals at both rates.
    /// </summary>
    public class FixacaoDeCambioView : GenericFormModal, IFixacaoDeCambioView
    {
        private readonly FixacaoDeCambioViewModel viewModel;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false,
        };

        public FixacaoDeCambioView(FixacaoDeCambioDTO fixacao)
        {
            // The view model is created first because the grid source and the bindings below read
            // it.
            viewModel = new FixacaoDeCambioViewModel(this, fixacao);
            Text = "Fixação de câmbio";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(820, 380);

            coluna("IdDocumento", "Documento", null);
            coluna("ValorTotal", "Valor", "#,##0.00");
            coluna("TaxaDeCambioInicial", "Câmbio inicial", "#,##0.0000");
            coluna("ValorTotalAoCambioInicial", "Valor ao câmbio inicial", "#,##0.00");
            coluna("TaxaDeCambioFinal", "Câmbio final", "#,##0.0000");
            coluna("ValorTotalAoCambioFinal", "Valor ao câmbio final", "#,##0.00");
            coluna("ValorDaVariacaoCambialTotal", "Variação cambial", "#,##0.00");

            var totais = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            var lbInicial = new Label { Name = "lbValorTotalAoCambioInicial", AutoSize = true };
            var lbFinal = new Label { Name = "lbValorTotalAoCambioFinal", AutoSize = true };
            var lbVariacao = new Label { Name = "lbValorDaVariacaoCambialTotal", AutoSize = true };
            totais.Controls.AddRange(new Control[] { new Label { Text = "Ao câmbio inicial:", AutoSize = true }, lbInicial,
                new Label { Text = "Ao câmbio final:", AutoSize = true }, lbFinal, new Label { Text = "Variação:", AutoSize = true }, lbVariacao });

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35 };
            var btAlterar = new Button { Name = "btAlterar", Text = "Alterar", AutoSize = true };
            var btPropagaInicial = new Button { Name = "btPropagarCambioInicial", Text = "Propagar câmbio inicial", AutoSize = true };
            var btPropagaFinal = new Button { Name = "btPropagarCambioFinal", Text = "Propagar câmbio final", AutoSize = true };
            var btSalvar = new Button { Name = "btSalvar", Text = "Salvar" };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            botoes.Controls.AddRange(new Control[] { btAlterar, btPropagaInicial, btPropagaFinal, btSalvar, btCancelar });

            Controls.Add(grid);
            Controls.Add(totais);
            // Bottom-docked panels added later dock first, so the buttons sit at the very bottom,
            // the totals just above them and the grid fills what remains.
            Controls.Add(botoes);
            CancelButton = btCancelar;

            grid.DataSource = viewModel.Detalhes;
            // DataSourceUpdateMode.Never makes these labels display-only. Values are shown with
            // #,##0.00 in the current culture, so 1234.5 appears as 1.234,50 under pt-BR.
            lbInicial.DataBindings.Add("Text", viewModel, nameof(viewModel.ValorTotalAoCambioInicial), true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lbFinal.DataBindings.Add("Text", viewModel, nameof(viewModel.ValorTotalAoCambioFinal), true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lbVariacao.DataBindings.Add("Text", viewModel, nameof(viewModel.ValorDaVariacaoCambialTotal), true, DataSourceUpdateMode.Never, null, "#,##0.00");
            // Both propagate buttons show and hide together on PropagacaoDeCambioVisivel.
            btPropagaInicial.DataBindings.Add("Visible", viewModel, nameof(viewModel.PropagacaoDeCambioVisivel));
            btPropagaFinal.DataBindings.Add("Visible", viewModel, nameof(viewModel.PropagacaoDeCambioVisivel));
            btAlterar.Click += (s, e) => viewModel.AlteraDocumento(indice);
            // RowIndex is -1 for the header row, so double-clicking a header edits nothing.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.AlteraDocumento(e.RowIndex); };
            btPropagaInicial.Click += (s, e) => viewModel.PropagaCambioInicial(indice);
            btPropagaFinal.Click += (s, e) => viewModel.PropagaCambioFinal(indice);
            btSalvar.Click += (s, e) => viewModel.Salva();
        }

        /// <summary>
        /// Gives the current row's index, or -1 when the grid has no current row. With MultiSelect
        /// off, there is at most one selected row.
        /// </summary>
        private int indice => grid.CurrentRow?.Index ?? -1;

        private void coluna(string propriedade, string titulo, string formato)
        {
            // Each column is named after its property so it can be looked up by that name. Rates
            // use four decimals and amounts use two.
            var coluna = new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo };
            if (formato != null) coluna.DefaultCellStyle.Format = formato;
            grid.Columns.Add(coluna);
        }

        public bool EditaDocumentoEmMoedaEstrangeira(DocumentoEmMoedaEstrangeiraDTO documento, string simboloDaMoeda, bool modoConsulta)
        {
            // Returns true only when the editor closes with OK; the editor is disposed either way.
            using (var view = new DocumentoEmMoedaEstrangeiraView(documento, simboloDaMoeda, modoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }
    }
}
