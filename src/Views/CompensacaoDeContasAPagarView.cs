/*
 * Builds a modal form over CompensacaoDeContasAPagarViewModel, created with the settlement DTO,
 * the titles and the supplier's advances. The form passes itself as the
 * ICompensacaoDeContasAPagarView that the view model calls back. A top table holds the date and
 * the advance, and a read-only grid shows viewModel.Titulos. A bottom panel holds one
 * code-and-name group per kind of account, and a button row saves or cancels. Columns come from
 * coluna and groups from classificacao, both bound to the same view model. Saving first validates
 * the child controls so pending edits reach the view model, then calls Salva.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Settles the selected payables against the supplier's advances: the settlement date, the
    /// advance balance used, the titles with their amounts and totals, and the accounts of
    /// discounts and additions when there are any.
    /// </summary>
    public class CompensacaoDeContasAPagarView : GenericFormModal, ICompensacaoDeContasAPagarView
    {
        private readonly CompensacaoDeContasAPagarViewModel viewModel;
        /// <summary>
        /// A field rather than a local, because coluna adds its columns to it; with
        /// AutoGenerateColumns off, only those columns appear.
        /// </summary>
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false,
        };

        public CompensacaoDeContasAPagarView(CompensacaoDeContasAPagarDTO compensacao, List<ContaAPagar> titulos, AdiantamentosAFornecedoresParaBaixaDTO adiantamentos)
        {
            viewModel = new CompensacaoDeContasAPagarViewModel(this, compensacao, titulos, adiantamentos);
            Text = "Compensação de contas a pagar com adiantamentos";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 460);

            // Four columns; each Add below names its cell as column, then row.
            var topo = new TableLayoutPanel { Dock = DockStyle.Top, Height = 90, ColumnCount = 4 };
            var tbData = new TextBox { Name = "tbDataDaBaixa", Width = 100 };
            var lbAdiantamento = new Label { Name = "lbDescricaoDoAdiantamento", AutoSize = true };
            var lbSaldo = new Label { Name = "lbValorTotalDeAdiantamentos", AutoSize = true };
            var lkAdiantamento = new LinkLabel { Name = "lkSelecionarAdiantamento", Text = "Selecionar adiantamento", AutoSize = true };
            topo.Controls.Add(new Label { Text = "Data da baixa:", AutoSize = true }, 0, 0);
            topo.Controls.Add(tbData, 1, 0);
            topo.Controls.Add(lbAdiantamento, 0, 1);
            topo.Controls.Add(lbSaldo, 1, 1);
            topo.Controls.Add(lkAdiantamento, 2, 1);

            var classificacoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60, Name = "panelClassificacoes" };
            // Each call adds one labelled group; nameof supplies the view-model property names
            // that classificacao binds by string.
            classificacao(classificacoes, "Desconto", nameof(viewModel.CodigoContaDesconto), nameof(viewModel.NomeContaDesconto), nameof(viewModel.IsClassificacaoDescontoVisivel));
            classificacao(classificacoes, "Multa", nameof(viewModel.CodigoContaMulta), nameof(viewModel.NomeContaMulta), nameof(viewModel.IsClassificacaoMultaVisivel));
            classificacao(classificacoes, "Juros", nameof(viewModel.CodigoContaJuros), nameof(viewModel.NomeContaJuros), nameof(viewModel.IsClassificacaoJurosVisivel));
            classificacao(classificacoes, "Outros acréscimos", nameof(viewModel.CodigoContaOutrosAcrescimos), nameof(viewModel.NomeContaOutrosAcrescimos), nameof(viewModel.IsClassificacaoOutrosAcrescimosVisivel));
            classificacao(classificacoes, "Variação cambial", nameof(viewModel.CodigoContaVariacaoCambial), nameof(viewModel.NomeContaVariacaoCambial), nameof(viewModel.IsClassificacaoVariacaoCambialVisivel));

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var btSalvar = new Button { Name = "btSalvar", Text = "Salvar" };
            botoes.Controls.AddRange(new Control[] { btCancelar, btSalvar });

            // DataPropertyName must match a property of the items in Titulos; a null format leaves
            // the cell's default formatting.
            coluna("DataVencimento", "Vencimento", "dd/MM/yyyy");
            coluna("NumeroDocumento", "Documento", null);
            coluna("NumeroParcela", "Parcela", null);
            coluna("ValorPrincipal", "Principal", "#,##0.00");
            coluna("ValorDosJuros", "Juros", "#,##0.00");
            coluna("ValorDaMulta", "Multa", "#,##0.00");
            coluna("ValorDeOutrosAcrescimos", "Outros acréscimos", "#,##0.00");
            coluna("ValorDosDescontos", "Descontos", "#,##0.00");
            coluna("ValorDaVariacaoCambial", "Variação cambial", "#,##0.00");
            coluna("ValorParaPagamento", "Valor da baixa", "#,##0.00");

            // Docking runs from the last added control back to the first, so topo and botoes take
            // the top and bottom edges and classificacoes sits above botoes. grid, added first,
            // fills what is left.
            Controls.Add(grid);
            Controls.Add(classificacoes);
            Controls.Add(botoes);
            Controls.Add(topo);
            CancelButton = btCancelar;

            grid.DataSource = viewModel.Titulos;
            // OnValidation writes the date only when the box validates, which is why the Salvar
            // handler validates the children before saving.
            tbData.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDaBaixa), false, DataSourceUpdateMode.OnValidation);
            lbAdiantamento.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDoAdiantamento));
            // Display only: formatting is on and the value is shown with #,##0.00 in the current
            // culture, so 1234.5 becomes 1,234.50 or 1.234,50.
            lbSaldo.DataBindings.Add("Text", viewModel, nameof(viewModel.ValorTotalDeAdiantamentos), true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lkAdiantamento.LinkClicked += (s, e) => viewModel.SelecionaAdiantamento();
            // ValidateChildren pushes any OnValidation edit still held in a box, such as the date
            // or an account code, into the view model before Salva reads it.
            btSalvar.Click += (s, e) => { ValidateChildren(); viewModel.Salva(); };
        }

        private void coluna(string propriedade, string titulo, string formato)
        {
            var coluna = new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo };
            if (formato != null) coluna.DefaultCellStyle.Format = formato;
            grid.Columns.Add(coluna);
        }

        private void classificacao(FlowLayoutPanel painel, string rotulo, string codigo, string nome, string visivel)
        {
            // Names derive from the property name, so for CodigoContaDesconto the group is
            // panelCodigoContaDesconto and the box is tbCodigoContaDesconto.
            var grupo = new FlowLayoutPanel { AutoSize = true, Name = "panel" + codigo };
            var tbCodigo = new TextBox { Name = "tb" + codigo, Width = 60 };
            var lbNome = new Label { AutoSize = true };
            grupo.Controls.AddRange(new Control[] { new Label { Text = rotulo + ":", AutoSize = true }, tbCodigo, lbNome });
            // The code is written back on validation; the name label and the group's visibility
            // only follow the view model.
            tbCodigo.DataBindings.Add("Text", viewModel, codigo, true, DataSourceUpdateMode.OnValidation);
            lbNome.DataBindings.Add("Text", viewModel, nome);
            grupo.DataBindings.Add("Visible", viewModel, visivel);
            painel.Controls.Add(grupo);
        }

        /// <summary>The advance balance picked in the framework's selection of advances.</summary>
        public AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO SelecionaAdiantamento(AdiantamentosAFornecedoresParaBaixaDTO adiantamentos)
        {
            // using disposes the dialog after SaldoSelecionado is read; any result other than OK
            // gives null.
            using (var view = new SelecaoDeAdiantamentoAFornecedorParaBaixaView(adiantamentos))
                return view.ShowDialog(this) == DialogResult.OK ? view.SaldoSelecionado : null;
        }

        /// <summary>The compensation splits nothing in instalments: there is nothing to edit.</summary>
        public bool EditaParcelamento(ParcelamentoDTO parcelamento) => false;
    }
}
