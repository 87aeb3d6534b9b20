/*
 * Lists the customers' advance balances in a child window and forwards the user's actions to
 * AdiantamentosDeClientesViewModel. The grid is bound to the view model's Itens. The reference
 * date, the omit-without-balance flag and the visibility of the filter buttons are data-bound to
 * its properties, so the view keeps no state beyond its controls. Row indexes go to the view
 * model, which calls back ApresentaLancamentos to open a customer's entries.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using IxsaVan.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// The customers' advance balances at a reference date; Lançamentos (or a double click) opens
    /// the entries of the customer in the current row.
    /// </summary>
    public class AdiantamentosDeClientesView : GenericFormChild, IAdiantamentosDeClientesView
    {
        private readonly AdiantamentosDeClientesViewModel viewModel;
        private readonly ToolStrip toolBar = new ToolStrip { Name = "toolBar" };
        /// <summary>
        /// AutoGenerateColumns is off, so only the columns added by coluna are shown.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, RowHeadersVisible = false };
        private readonly TextBox tbDataDeReferencia = new TextBox { Name = "tbDataDeReferencia", Width = 90 };
        private readonly CheckBox ckOmitirClientesSemSaldo = new CheckBox { Name = "ckOmitirClientesSemSaldo", Text = "Omitir clientes sem saldo", AutoSize = true };
        private readonly FlowLayoutPanel panelBotoesDoFiltro = new FlowLayoutPanel { AutoSize = true };

        public AdiantamentosDeClientesView()
        {
            Text = "Adiantamentos de clientes";
            Width = 1000;
            Height = 500;
            viewModel = new AdiantamentosDeClientesViewModel(this);
            coluna("NomeDoCliente", "Cliente", 220);
            coluna("CnpjCpfDoCliente", "CNPJ/CPF", 130);
            coluna("NomeDaEmpresa", "Empresa", 150);
            coluna("DataDoUltimoAdiantamento", "Último adiantamento", 110, "dd/MM/yyyy");
            coluna("DataDaUltimaBaixa", "Última baixa", 110, "dd/MM/yyyy");
            coluna("ValorSaldo", "Saldo", 110, "#,##0.00");
            // With no current row the view model receives -1.
            botao("btLancamentos", "Lançamentos", () => viewModel.ConsultaLancamentos(grid.CurrentRow?.Index ?? -1));
            botao("btAtualizar", "Atualizar", () => viewModel.Atualiza());
            // Exports the grid as shown, titled with the form's text and the view model's filter
            // descriptions.
            botao("btExportar", "Exportar para Excel", () => ExcelUtility.XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, Text, viewModel.DescricoesDosFiltros));
            var btAplicar = new Button { Name = "btAplicarFiltro", Text = "Aplicar" };
            var btCancelar = new Button { Name = "btCancelarFiltro", Text = "Cancelar" };
            btAplicar.Click += (s, e) => viewModel.AplicaFiltro();
            btCancelar.Click += (s, e) => viewModel.CancelaFiltro();
            panelBotoesDoFiltro.Controls.AddRange(new Control[] { btAplicar, btCancelar });
            var filtros = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            filtros.Controls.AddRange(new Control[] { new Label { Text = "Data de referência", AutoSize = true, Margin = new Padding(3, 7, 3, 3) }, tbDataDeReferencia, ckOmitirClientesSemSaldo, panelBotoesDoFiltro });
            // Controls dock in reverse order of adding: the toolbar takes the top first, the
            // filter panel goes below it, and the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(filtros);
            Controls.Add(toolBar);
            grid.DataSource = viewModel.Itens;
            // The date text reaches the view model only when the box is validated, such as when it
            // loses focus. The check box updates the view model on every change.
            tbDataDeReferencia.DataBindings.Add("Text", viewModel, "DataDeReferencia", true, DataSourceUpdateMode.OnValidation);
            ckOmitirClientesSemSaldo.DataBindings.Add("Checked", viewModel, "IsOmitirClientesSemSaldo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Aplicar and Cancelar show or hide together with the view model's
            // IsBotoesDoFiltroVisiveis.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaLancamentos(e.RowIndex); };
            // Clicking a header asks the view model to sort by that column's bound property name.
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.OrdenaItens(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        /// <summary>Opens the entries of one customer as a screen of its own.</summary>
        public void ApresentaLancamentos(FiltroDeAdiantamentosDeClienteDTO filtro)
        {
            // The new screen shares this form's MDI parent and is shown modelessly, so both stay
            // open.
            var view = new AdiantamentosDeClienteView(filtro) { MdiParent = MdiParent };
            view.Show();
        }

        /// <summary>
        /// The column name and its bound property are the same string, and a null format leaves the
        /// values unformatted.
        /// </summary>
        private void coluna(string propriedade, string titulo, int largura, string formato = null) =>
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = largura, DefaultCellStyle = { Format = formato } });

        private void botao(string nome, string texto, Action acao)
        {
            var item = new ToolStripButton(texto) { Name = nome };
            item.Click += (s, e) => acao();
            toolBar.Items.Add(item);
        }
    }
}
