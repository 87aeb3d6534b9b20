// Stand-ins for the framework's period and accounting entry dialogs: plain Windows Forms dialogs.
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace IxsaVan.generico.Views
{
    /// <summary>Edits a period in place: a start and an end date, each with a box to leave it out.</summary>
    public class EdicaoDePeriodoView : Form
    {
        public readonly DateTimePicker dtInicial = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 100, Top = 12, Width = 130 };
        public readonly DateTimePicker dtFinal = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 100, Top = 42, Width = 130 };

        public EdicaoDePeriodoView(BasicPeriodoDTO periodo, int maximoDeDias)
        {
            Text = "Período";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(250, 110);
            dtInicial.Value = periodo.DataInicial == DateTime.MinValue ? DateTime.Today : periodo.DataInicial;
            dtInicial.Checked = periodo.ConsiderarDataInicial;
            dtFinal.Value = periodo.DataFinal == DateTime.MinValue ? DateTime.Today : periodo.DataFinal;
            dtFinal.Checked = periodo.ConsiderarDataFinal;
            var btOk = new Button { Text = "OK", Left = 74, Top = 76 };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 155, Top = 76 };
            btOk.Click += (s, e) =>
            {
                if (dtInicial.Checked && dtFinal.Checked && dtFinal.Value.Date < dtInicial.Value.Date)
                {
                    MessageBox.Show(this, "Data final anterior à inicial!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (maximoDeDias > 0 && (!dtInicial.Checked || !dtFinal.Checked || (dtFinal.Value.Date - dtInicial.Value.Date).TotalDays > maximoDeDias))
                {
                    MessageBox.Show(this, $"O período deve ter no máximo {maximoDeDias} dias!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                periodo.DataInicial = dtInicial.Value.Date;
                periodo.ConsiderarDataInicial = dtInicial.Checked;
                periodo.DataFinal = dtFinal.Value.Date;
                periodo.ConsiderarDataFinal = dtFinal.Checked;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Data inicial:", Left = 12, Top = 16, AutoSize = true }, dtInicial,
                new Label { Text = "Data final:", Left = 12, Top = 46, AutoSize = true }, dtFinal, btOk, btCancelar
            });
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }

    /// <summary>Shows an accounting entry: its date, document, history and the debits and credits.</summary>
    public class LancamentoContabilView : Form
    {
        public LancamentoContabilView(LancamentoContabilDTO lancamento)
        {
            Text = $"Lançamento contábil {lancamento.Id}";
            StartPosition = FormStartPosition.CenterParent;
            Width = 640;
            Height = 360;
            var cabecalho = new Label
            {
                Dock = DockStyle.Top, Height = 40,
                Text = $"{lancamento.DataReferencia:dd/MM/yyyy}  Documento: {lancamento.NumeroDocumento}  Valor: {lancamento.Valor:N2}\n{lancamento.Historico}"
            };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            grid.DataSource = lancamento.Partidas.Select(p => new { Conta = p.NomeDaContaContabil, Debito = p.ValorDebito, Credito = p.ValorCredito, p.Historico }).ToList();
            grid.DataBindingComplete += (s, e) => { foreach (var c in new[] { "Debito", "Credito" }) grid.Columns[c].DefaultCellStyle = new DataGridViewCellStyle { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight }; };
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(grid);
            Controls.Add(cabecalho);
            Controls.Add(btOk);
            AcceptButton = btOk;
            CancelButton = btOk;
        }
    }
}
