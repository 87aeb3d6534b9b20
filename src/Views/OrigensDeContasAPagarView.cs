/*
 * Shows a read-only grid of payable origins from OrigensDeContasAPagarViewModel, with a Fechar
 * button below it. The columns are built by hand. The optional ones (OS, plate, customer,
 * department) are hidden or shown by flags the view model provides. A column header click passes
 * that column's property name to the view model's Ordena.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Shows the origins of the selected payables (documents, descriptions, values) with a totals
    /// row; a column header click sorts.
    /// </summary>
    public class OrigensDeContasAPagarView : GenericFormModal
    {
        private readonly OrigensDeContasAPagarViewModel viewModel;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false,
        };

        public OrigensDeContasAPagarView(IEnumerable<OrigemDeContaAPagarDTO> origens)
        {
            viewModel = new OrigensDeContasAPagarViewModel(origens);
            Text = "Origens de contas a pagar";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 400);
            // The order of these calls is the display order. Each property name must match a
            // property of the rows in Detalhes.
            coluna("NumeroDocumento", "Documento", true);
            coluna("DataEntrada", "Entrada", true, "dd/MM/yyyy");
            coluna("Descricao", "Descrição", true).AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            coluna("NumeroDaOS", "OS", viewModel.NumeroDaOSVisivel);
            coluna("PlacaOuIdentificacao", "Placa/identificação", viewModel.PlacaOuIdentificacaoVisivel);
            coluna("NomeDoCliente", "Cliente", viewModel.NomeDoClienteVisivel);
            coluna("NomeDoDepartamentoUnidadeECentroDeCustos", "Departamento/unidade/centro", viewModel.NomeDoDepartamentoUnidadeECentroDeCustosVisivel);
            // Values show with thousands grouping and two decimals, aligned to the right.
            coluna("ValorDaOrigem", "Valor", true, "#,##0.00").DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var fechar = new Button { Name = "btFechar", Text = "Fechar", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            // The grid is added before the Bottom-docked button, so the button keeps its strip and
            // the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(fechar);
            CancelButton = fechar;
            // The columns exist before the data source is set. With AutoGenerateColumns off, only
            // these eight columns appear.
            grid.DataSource = viewModel.Detalhes;
            // The grid does no sorting itself here; it only hands the clicked column's property
            // name to the view model.
            grid.ColumnHeaderMouseClick += (s, e) => viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private DataGridViewColumn coluna(string propriedade, string titulo, bool visivel, string formato = null)
        {
            var coluna = new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Visible = visivel };
            // The format is set only when one is given, so text columns keep the default cell
            // style.
            if (formato != null) coluna.DefaultCellStyle.Format = formato;
            grid.Columns.Add(coluna);
            return coluna;
        }
    }
}
