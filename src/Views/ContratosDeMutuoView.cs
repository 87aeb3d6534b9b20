/*
 * Lists loan contracts in a read-only grid bound to the view model's Contratos and forwards each
 * user action to ContratosDeMutuoViewModel, which receives this form as its IContratosDeMutuoView.
 * Toolbar buttons and the double click pass the current row index, or -1 when no row is current,
 * to the view model. A header click asks the view model to sort by that column's property.
 * EditaContrato is the callback through which the view model opens one contract in
 * ContratoDeMutuoView.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// The loan contracts in a grid, with include, edit, consult and delete; a double click
    /// consults the contract.
    /// </summary>
    public class ContratosDeMutuoView : GenericFormChild, IContratosDeMutuoView
    {
        private readonly ContratosDeMutuoViewModel viewModel;
        private readonly ToolStrip toolBar = new ToolStrip { Name = "toolBar" };
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, RowHeadersVisible = false };

        public ContratosDeMutuoView()
        {
            Text = "Contratos de mútuo";
            Width = 1000;
            Height = 500;
            viewModel = new ContratosDeMutuoViewModel(this);
            coluna("Data", "Data", 80, "dd/MM/yyyy");
            coluna("NomeDoCedente", "Cedente", 150);
            coluna("DescricaoDaContaContabilDoCedente", "Conta contábil do cedente", 220);
            coluna("NomeDoFavorecido", "Favorecido", 150);
            coluna("DescricaoDaContaContabilDoFavorecido", "Conta contábil do favorecido", 220);
            coluna("NomeDaContaCorrenteDePagamentos", "Conta de pagamentos", 140);
            coluna("Situacao", "Situação", 70);
            // Enabled is fixed here from the view model's flags; it is not bound, so later changes
            // to those flags do not reach the buttons.
            botao("btIncluir", "Incluir", viewModel.InclusaoHabilitada, () => viewModel.IncluiContrato());
            botao("btAlterar", "Alterar", viewModel.AlteracaoHabilitada, () => viewModel.AlteraContrato(indice()));
            botao("btConsultar", "Consultar", true, () => viewModel.ConsultaContrato(indice()));
            botao("btExcluir", "Excluir", viewModel.ExclusaoHabilitada, () => viewModel.ExcluiContrato(indice()));
            botao("btAtualizar", "Atualizar", true, () => viewModel.AtualizaView());
            // The grid is added before the toolbar. Docking handles the last-added control first,
            // so the toolbar takes the top and the filled grid gets the rest.
            Controls.Add(grid);
            Controls.Add(toolBar);
            grid.DataSource = viewModel.Contratos;
            // RowIndex -1 is the header row, so double clicks there are ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaContrato(e.RowIndex); };
            // Sorting uses the column's DataPropertyName; for example, clicking Cedente passes
            // NomeDoCedente.
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.OrdenaContratos(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        public bool EditaContrato(ContratoDeMutuoDTO contrato, bool isModoConsulta)
        {
            using (var view = new ContratoDeMutuoView(contrato, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Gives -1 when the grid has no current row, for example when the list is empty.
        /// </summary>
        private int indice() => grid.CurrentRow?.Index ?? -1;

        /// <summary>
        /// Name and DataPropertyName are both the property name; a null formato leaves the cell
        /// unformatted.
        /// </summary>
        private void coluna(string propriedade, string titulo, int largura, string formato = null) =>
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = largura, DefaultCellStyle = { Format = formato } });

        private void botao(string nome, string texto, bool habilitado, Action acao)
        {
            var item = new ToolStripButton(texto) { Name = nome, Enabled = habilitado };
            item.Click += (s, e) => acao();
            toolBar.Items.Add(item);
        }
    }
}
