/*
 * A modal dialog that edits a ParcelamentoDTO in place. The user picks the number of instalments
 * and the first due date, and calcula rebuilds the instalment list from them and shows it. calcula
 * runs once at construction, on every change of either control, and again on OK. The DTO therefore
 * holds the schedule for the current inputs, and that holds after Cancelar as well, since nothing
 * is reverted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using static PelvoVo.Views.FormularioSimples;

namespace PelvoVo.Views
{
    /// <summary>
    /// Splits a payment into monthly instalments: the number of instalments and the first due
    /// date give the schedule, the total is spread by ParcelamentoDTO.CalculaValorDasParcelas.
    /// OK writes the schedule into the given ParcelamentoDTO.
    /// </summary>
    public class ParcelamentoView : Form
    {
        private readonly ParcelamentoDTO parcelamento;
        private readonly NumericUpDown nuParcelas;
        private readonly DateTimePicker dtVencimentoInicial;
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = false };

        public ParcelamentoView(ParcelamentoDTO parcelamento)
        {
            this.parcelamento = parcelamento;
            grid.Columns.AddRange(Coluna("Numero", "Parcela"), Coluna("Vencimento", "Vencimento", "dd/MM/yyyy"), Coluna("Valor", "Valor", "#,##0.00"));
            var f = new FormularioSimples(this, "Parcelamento", 380, 360);
            f.Campo("Valor total:", new TextBox { Name = "tbValorTotal", ReadOnly = true, TextAlign = HorizontalAlignment.Right, Text = parcelamento.ValorTotal.ToString("#,##0.00") });
            // The count runs from 1 to 120. A stored count of zero or less starts at 1.
            nuParcelas = f.Campo("Número de parcelas:", new NumericUpDown { Name = "nuParcelas", Minimum = 1, Maximum = 120, Value = Math.Max(1, parcelamento.NumeroDeParcelas) });
            // An unset first due date (DateTime.MinValue) starts at today.
            dtVencimentoInicial = f.Campo("Vencimento inicial:", new DateTimePicker { Name = "dtVencimentoInicial", Format = DateTimePickerFormat.Short, Value = parcelamento.VencimentoInicial == DateTime.MinValue ? DateTime.Today : parcelamento.VencimentoInicial });
            var painel = f.Campo("Parcelas:", new Panel { Height = 150 });
            painel.Controls.Add(grid);
            f.Botao("Cancelar", () => DialogResult = DialogResult.Cancel);
            // OK recalculates before closing, so the DTO matches what the controls show.
            f.Botao("OK", () => { calcula(); DialogResult = DialogResult.OK; });
            // The handlers are attached after the initial values are set, so setting Value above
            // does not run calcula early. The explicit call below does the first calculation.
            nuParcelas.ValueChanged += (s, e) => calcula();
            dtVencimentoInicial.ValueChanged += (s, e) => calcula();
            calcula();
        }

        private void calcula()
        {
            parcelamento.NumeroDeParcelas = (int)nuParcelas.Value;
            parcelamento.VencimentoInicial = dtVencimentoInicial.Value.Date;
            // Each due date is computed from the first by adding calendar months, and AddMonths
            // clamps to the last day of the month. For example, three instalments from 31/01 fall
            // on 31/01, then 28/02 (29/02 in a leap year), then 31/03.
            parcelamento.Parcelas = Enumerable.Range(1, parcelamento.NumeroDeParcelas)
                .Select(n => new ParcelamentoDTO.ParcelaDTO { Numero = n, Vencimento = parcelamento.VencimentoInicial.AddMonths(n - 1) }).ToList();
            // The DTO fills in the values only after the list is built; each new instalment starts
            // without a value.
            parcelamento.CalculaValorDasParcelas();
            // A fresh copy of the list is bound every time, so the grid rereads all the rows.
            grid.DataSource = parcelamento.Parcelas.ToList();
        }
    }
}
