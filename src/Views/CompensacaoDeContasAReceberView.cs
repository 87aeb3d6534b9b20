/*
 * Builds a modal form over CompensacaoDeContasAReceberViewModel and passes itself so the view
 * model can call SelecionaAdiantamento through ICompensacaoDeContasAReceberView. The header names,
 * grid columns and buttons are set up in the constructor. The grid's data source and the data
 * bindings wait for Load. Principal and discount are editable in the grid, and a CellValueChanged
 * handler keeps each row's receipt value in step. Baixar validates the focused control before
 * calling ExecutaBaixa.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Settles the selected receivables against a customer's advance, over
    /// CompensacaoDeContasAReceberViewModel.
    /// </summary>
    public class CompensacaoDeContasAReceberView : GenericFormModal, ICompensacaoDeContasAReceberView
    {
        private readonly CompensacaoDeContasAReceberViewModel viewModel;

        public CompensacaoDeContasAReceberView(CompensacaoDeContasAReceberDTO compensacao, List<ContaAReceber> titulos, AdiantamentosDeClientesParaBaixaDTO adiantamentos)
        {
            Text = "Compensação de contas a receber";
            Width = 760;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            // Created before the controls because the header label below reads the company and
            // customer names from it; that text is set once and is not bound.
            viewModel = new CompensacaoDeContasAReceberViewModel(this, compensacao, titulos, adiantamentos);
            var tbData = new TextBox { Name = "tbDataDeRecebimento", Width = 100 };
            var lbAdiantamento = new Label { Name = "lbAdiantamento", AutoSize = true, Anchor = AnchorStyles.Left };
            var lbValorDosAdiantamentos = new Label { Name = "lbValorDosAdiantamentos", AutoSize = true, Anchor = AnchorStyles.Left };
            var btAdiantamento = new Button { Name = "btAdiantamento", Text = "Adiantamento...", AutoSize = true };
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            topo.Controls.AddRange(new Control[]
            {
                new Label { Text = "Empresa: " + viewModel.NomeDaEmpresa + "   Cliente: " + viewModel.NomeDoCliente, AutoSize = true },
                new Label { Text = "Data:", AutoSize = true, Anchor = AnchorStyles.Left }, tbData, btAdiantamento, lbAdiantamento, lbValorDosAdiantamentos,
            });
            // The flow break after the header label puts it alone on the first line, with the
            // date, button and labels on the next.
            topo.SetFlowBreak(topo.Controls[0], true);
            var grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DataVencimento", HeaderText = "Vencimento", ReadOnly = true, DefaultCellStyle = { Format = "dd/MM/yyyy" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NumeroDocumento", HeaderText = "Documento", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NumeroParcela", HeaderText = "Parcela", ReadOnly = true });
            // Only the two editable columns get a Name, since the CellValueChanged handler
            // identifies them by it; the other columns are read-only.
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorPrincipal", DataPropertyName = "ValorPrincipal", HeaderText = "Principal", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ValorDoDesconto", DataPropertyName = "ValorDoDesconto", HeaderText = "Desconto", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ValorParaRecebimento", HeaderText = "Valor do recebimento", ReadOnly = true, DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var btBaixar = new Button { Name = "btBaixar", Text = "Baixar" };
            botoes.Controls.Add(btCancelar);
            botoes.Controls.Add(btBaixar);
            // grid is added first so that, with docking applied from the last added control back,
            // topo and botoes claim their edges and the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(topo);
            Controls.Add(botoes);
            CancelButton = btCancelar;
            btAdiantamento.Click += (s, e) => viewModel.SelecionaAdiantamento();
            // what is received is the principal less the discount, as the receipt is first built
            grid.CellValueChanged += (s, e) =>
            {
                // A RowIndex below zero is the header row, and the row's item must be a
                // RecebimentoVM whose Recebimento is set. For a principal of 100.00 and a discount
                // of 15.00, the value becomes 85.00.
                if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Name is "ValorPrincipal" or "ValorDoDesconto" && grid.Rows[e.RowIndex].DataBoundItem is CompensacaoDeContasAReceberViewModel.RecebimentoVM { Recebimento: not null } r)
                    r.ValorParaRecebimento = r.ValorPrincipal - r.ValorDoDesconto;
            };
            // Validate writes the focused control's pending OnValidation edit, such as the date,
            // to the view model before ExecutaBaixa runs.
            btBaixar.Click += (s, e) => { Validate(); viewModel.ExecutaBaixa(); };
            Load += (s, e) =>
            {
                grid.DataSource = viewModel.Recebimentos;
                tbData.DataBindings.Add("Text", viewModel, "DataDeRecebimento", true, DataSourceUpdateMode.OnValidation);
                lbAdiantamento.DataBindings.Add("Text", viewModel, "DescricaoDoAdiantamento");
                lbValorDosAdiantamentos.DataBindings.Add("Text", viewModel, "ValorTotalDeAdiantamentos", true, DataSourceUpdateMode.Never, null, "#,##0.00");
            };
        }

        public AdiantamentosDeClientesParaBaixaDTO.SaldoDTO SelecionaAdiantamento(AdiantamentosDeClientesParaBaixaDTO adiantamentos)
        {
            // Each balance becomes an unselected item keyed by its index and labelled "company -
            // customer: value", with the SaldoDTO as payload. A missing company or customer leaves
            // its name blank.
            var itens = adiantamentos.Saldos.Select((s, i) => new SelectableItem(false, i, $"{s.Empresa?.Nome} - {s.Cliente?.Nome}: {s.Valor:#,##0.00}", s)).ToList();
            // Returns null when nothing is picked, and also when the picked payload is not a
            // SaldoDTO.
            return SelecionaItem("Selecione o adiantamento", itens)?.Item as AdiantamentosDeClientesParaBaixaDTO.SaldoDTO;
        }
    }
}
