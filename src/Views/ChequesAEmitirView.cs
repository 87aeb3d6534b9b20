/*
 * Lists the cheques to issue on one account and passes the selected rows to
 * ChequesAEmitirViewModel for issuing, deleting, changing or adding. The view model calls back
 * EditaChequeAEmitir and EmiteCheques, which open their dialogs modally and report true only on
 * OK. In consultation mode only Fechar is offered.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>The cheques waiting to be issued on one account, over ChequesAEmitirViewModel.</summary>
    public class ChequesAEmitirView : GenericFormModal, IChequesAEmitirView
    {
        private readonly ChequesAEmitirViewModel viewModel;
        /// <summary>
        /// MultiSelect lets several rows be handed to the view model at once.
        /// </summary>
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoGenerateColumns = false,
        };

        public ChequesAEmitirView(List<ChequeAEmitirDTO> chequesAEmitir, int idContaCorrente, bool isModoConsulta)
        {
            viewModel = new ChequesAEmitirViewModel(this, chequesAEmitir, idContaCorrente, isModoConsulta);
            Text = "Cheques a emitir";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(620, 360);
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Data", HeaderText = "Data", DefaultCellStyle = { Format = "dd/MM/yyyy" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeFavorecido", HeaderText = "Favorecido", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            // The grid is bound at construction, before the form is shown.
            grid.DataSource = viewModel.ChequesAEmitir;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 38 };
            // Buttons flow right to left, so Fechar sits at the right edge and Emitir, Excluir,
            // Alterar and Incluir follow leftwards in that order.
            botoes.Controls.Add(botao("Fechar", () => Fecha(true)));
            if (!viewModel.IsModoConsulta)
            {
                botoes.Controls.Add(botao("Emitir", () => viewModel.EmiteCheques(indices())));
                botoes.Controls.Add(botao("Excluir", () => viewModel.ExcluiChequesAEmitir(indices())));
                botoes.Controls.Add(botao("Alterar", () => viewModel.AlteraChequeAEmitir(indices())));
                botoes.Controls.Add(botao("Incluir", viewModel.IncluiChequeAEmitir));
            }
            Controls.Add(grid);
            Controls.Add(botoes);
        }

        private static Button botao(string texto, System.Action acao)
        {
            // Names each button "bt" plus its text, such as btEmitir.
            var b = new Button { Text = texto, Name = "bt" + texto, Width = 90 };
            b.Click += (s, e) => acao();
            return b;
        }

        /// <summary>
        /// Returns the indexes of the selected rows in ascending order, copied into a list.
        /// Selecting rows 4, 1 and 2 gives 1, 2, 4, and with no selection the list is empty.
        /// </summary>
        private IEnumerable<int> indices() => grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();

        public bool EditaChequeAEmitir(ChequeAEmitirDTO chequeAEmitir)
        {
            // The dialog follows this view model's consultation flag.
            using (var view = new ChequeAEmitirView(chequeAEmitir, viewModel.IsModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool EmiteCheques(EmissaoDeChequesDTO emissaoDeCheques)
        {
            using (var view = new EmissaoDeChequesView(emissaoDeCheques))
                return view.ShowDialog(this) == DialogResult.OK;
        }
    }
}
