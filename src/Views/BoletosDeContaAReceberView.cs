/*
 * Lists the bank slips of one receivable, bound to BoletosDeContaAReceberViewModel's Boletos, and
 * passes the current row index to the view model to consult a slip or its history. The view model
 * calls back ApresentaBoleto, which shows the slip in a modal BoletoBancarioView.
 */
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using static PelvoVo.Views.FormularioSimples;

namespace PelvoVo.Views
{
    /// <summary>The bank slips of one receivable, over BoletosDeContaAReceberViewModel.</summary>
    public class BoletosDeContaAReceberView : GenericFormModal, IBoletosDeContaAReceberView
    {
        private readonly BoletosDeContaAReceberViewModel viewModel;
        /// <summary>
        /// Columns come only from the Coluna calls below and size themselves to their cells.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, AutoGenerateColumns = false };

        public BoletosDeContaAReceberView(ContaAReceber contaAReceber)
        {
            Text = "Boletos da conta a receber " + contaAReceber.Id;
            Width = 760;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            viewModel = new BoletosDeContaAReceberViewModel(this, contaAReceber);
            grid.Columns.AddRange(Coluna("NossoNumeroCompleto", "Nosso número"), Coluna("NumeroDocumento", "Documento"), Coluna("NumeroParcela", "Parcela"),
                Coluna("DataDeEmissao", "Emissão", "dd/MM/yyyy"), Coluna("DataDeVencimento", "Vencimento", "dd/MM/yyyy"), Coluna("Valor", "Valor", "#,##0.00"),
                Coluna("Situacao", "Situação"), Coluna("SituacaoDeRegistro", "Registro"));
            var barra = new ToolStrip();
            barra.Items.Add(new ToolStripButton("Consultar", null, (s, e) => viewModel.ConsultaBoleto(indice())) { Name = "btConsultar" });
            barra.Items.Add(new ToolStripButton("Histórico", null, (s, e) => viewModel.ConsultaHistorico(indice())) { Name = "btHistorico" });
            barra.Items.Add(new ToolStripButton("Atualizar", null, (s, e) => viewModel.AtualizaView()) { Name = "btAtualizar" });
            Controls.Add(grid);
            // The toolbar, added last, docks to the top first and the grid fills the rest.
            Controls.Add(barra);
            // Double clicks on the header (row -1) are ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaBoleto(e.RowIndex); };
            // On Load the grid is bound first, and then AtualizaView refreshes the slips.
            Load += (s, e) => { grid.DataSource = viewModel.Boletos; viewModel.AtualizaView(); };
        }

        /// <summary>
        /// Returns -1 when no row is current, and the view model receives that value as is.
        /// </summary>
        private int indice() => grid.CurrentRow?.Index ?? -1;

        public void ApresentaBoleto(BoletoBancarioDTO boleto, ContaAReceber contaAReceber)
        {
            // Shown modally, and the form is disposed when it closes.
            using (var view = new BoletoBancarioView(boleto, contaAReceber))
                view.ShowDialog(this);
        }
    }
}
