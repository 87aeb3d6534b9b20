using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>The bank slips of one receivable, over BoletosDeContaAReceberViewModel.</summary>
    public class BoletosDeContaAReceberView : GenericFormModal, IBoletosDeContaAReceberView
    {
        private readonly BoletosDeContaAReceberViewModel viewModel;
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, AutoGenerateColumns = false };

        public BoletosDeContaAReceberView(ContaAReceber contaAReceber)
        {
            Text = "Boletos da conta a receber " + contaAReceber.Id;
            Width = 760;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            viewModel = new BoletosDeContaAReceberViewModel(this, contaAReceber);
            foreach (var (campo, titulo, formato) in new[] { ("NossoNumeroCompleto", "Nosso número", ""), ("NumeroDocumento", "Documento", ""), ("NumeroParcela", "Parcela", ""), ("DataDeEmissao", "Emissão", "dd/MM/yyyy"),
                ("DataDeVencimento", "Vencimento", "dd/MM/yyyy"), ("Valor", "Valor", "#,##0.00"), ("Situacao", "Situação", ""), ("SituacaoDeRegistro", "Registro", "") })
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = campo, HeaderText = titulo, DefaultCellStyle = { Format = formato, Alignment = formato == "#,##0.00" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft } });
            var barra = new ToolStrip();
            barra.Items.Add(new ToolStripButton("Consultar", null, (s, e) => viewModel.ConsultaBoleto(indice())) { Name = "btConsultar" });
            barra.Items.Add(new ToolStripButton("Histórico", null, (s, e) => viewModel.ConsultaHistorico(indice())) { Name = "btHistorico" });
            barra.Items.Add(new ToolStripButton("Atualizar", null, (s, e) => viewModel.AtualizaView()) { Name = "btAtualizar" });
            Controls.Add(grid);
            Controls.Add(barra);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.ConsultaBoleto(e.RowIndex); };
            Load += (s, e) => { grid.DataSource = viewModel.Boletos; viewModel.AtualizaView(); };
        }

        private int indice() => grid.CurrentRow?.Index ?? -1;

        public void ApresentaBoleto(BoletoBancarioDTO boleto, ContaAReceber contaAReceber)
        {
            using (var view = new BoletoBancarioView(boleto, contaAReceber))
                view.ShowDialog(this);
        }
    }
}
