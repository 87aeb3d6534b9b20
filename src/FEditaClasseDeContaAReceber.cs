using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;

namespace PelvoVo
{
    /// <summary>
    /// Edits a class of receivables: its name and the range of days overdue that it covers.
    /// </summary>
    public class FEditaClasseDeContaAReceber : Form
    {
        private readonly ClassesDeContasAReceberDTO.ClasseDTO classe;
        private readonly TextBox tbNome = new TextBox { Name = "tbNome", Left = 110, Top = 12, Width = 220 };
        private readonly NumericUpDown nuDiasInicial = new NumericUpDown { Name = "nuDiasInicial", Left = 110, Top = 42, Width = 80, Minimum = -99999, Maximum = 99999 };
        private readonly NumericUpDown nuDiasFinal = new NumericUpDown { Name = "nuDiasFinal", Left = 110, Top = 72, Width = 80, Minimum = -99999, Maximum = 99999 };

        public FEditaClasseDeContaAReceber(ClassesDeContasAReceberDTO.ClasseDTO classe)
        {
            this.classe = classe;
            Text = "Classe de conta a receber";
            Width = 360;
            Height = 180;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += (s, e) => IxsaVan.generico.GenericForm.SoltaOsPossuidos(this); // its message boxes (see GenericForm.OnFormClosed)
            FormBorderStyle = FormBorderStyle.FixedDialog;
            tbNome.Text = classe.Nome;
            nuDiasInicial.Value = classe.DiasInicial;
            nuDiasFinal.Value = classe.DiasFinal;
            var btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 170, Top = 105 };
            var btCancelar = new Button { Text = "Cancelar", Left = 255, Top = 105, DialogResult = DialogResult.Cancel };
            btSalvar.Click += btSalvar_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Classe:", Left = 10, Top = 15, AutoSize = true }, tbNome,
                new Label { Text = "Desde (dias):", Left = 10, Top = 45, AutoSize = true }, nuDiasInicial,
                new Label { Text = "Até (dias):", Left = 10, Top = 75, AutoSize = true }, nuDiasFinal,
                btSalvar, btCancelar
            });
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
        }

        /// <summary>
        /// The days the box shows: Mono's NumericUpDown takes the first edit after its value was set
        /// as its own, and keeps the old value.
        /// </summary>
        private static int dias(NumericUpDown caixa) => int.TryParse(caixa.Text, out var valor) ? valor : (int)caixa.Value;

        private void btSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbNome.Text))
            {
                MessageBox.Show(this, "Informe o nome da classe!", Text);
                return;
            }
            if (dias(nuDiasFinal) < dias(nuDiasInicial))
            {
                MessageBox.Show(this, "O número final de dias é menor que o inicial!", Text);
                return;
            }
            classe.Nome = tbNome.Text.Trim();
            classe.DiasInicial = dias(nuDiasInicial);
            classe.DiasFinal = dias(nuDiasFinal);
            classe.Id = BusinessDelegate.SalvaClasseDeContasAReceber(classe);
            DialogResult = DialogResult.OK;
        }
    }
}
