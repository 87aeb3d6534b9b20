using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;

namespace PelvoVo
{
    /// <summary>
    /// Edits one class of contas a pagar (name and the range of days to due date, either end may
    /// be left open) and saves it; OK when saved.
    /// </summary>
    public class FEditaClasseDeContaAPagar : GenericFormModal
    {
        private readonly ClassesDeContasAPagarDTO.ClasseDTO classe;
        private readonly TextBox tbNome = new TextBox { Name = "tbNome", Width = 220 };
        private readonly TextBox tbDiasInicial = new TextBox { Name = "tbDiasInicial", Width = 80 };
        private readonly TextBox tbDiasFinal = new TextBox { Name = "tbDiasFinal", Width = 80 };

        public FEditaClasseDeContaAPagar(ClassesDeContasAPagarDTO.ClasseDTO classe)
        {
            this.classe = classe;
            Text = "Classe de conta a pagar";
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var painel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            void linha(string rotulo, Control controle)
            {
                painel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
                painel.Controls.Add(controle);
            }
            var btOk = new Button { Name = "btOk", Text = "OK" };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            linha("Classe", tbNome);
            linha("Desde (dias)", tbDiasInicial);
            linha("Até (dias)", tbDiasFinal);
            linha("", btOk);
            linha("", btCancelar);
            Controls.Add(painel);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            tbNome.Text = classe.Nome;
            tbDiasInicial.Text = classe.DiasInicial?.ToString();
            tbDiasFinal.Text = classe.DiasFinal?.ToString();
            btOk.Click += (s, e) => salva();
        }

        private static int? dias(TextBox tb, string nome)
        {
            if (string.IsNullOrWhiteSpace(tb.Text)) return null;
            if (!int.TryParse(tb.Text.Trim(), out var valor)) throw new Exception(nome + " inválido!");
            return valor;
        }

        private void salva()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(tbNome.Text)) throw new Exception("Nome não informado!");
                var inicial = dias(tbDiasInicial, "Desde (dias)");
                var final = dias(tbDiasFinal, "Até (dias)");
                if (inicial != null && final != null && final < inicial) throw new Exception("Até (dias) anterior a Desde (dias)!");
                classe.Nome = tbNome.Text.Trim();
                classe.DiasInicial = inicial;
                classe.DiasFinal = final;
                BusinessDelegate.SalvaClasseDeContaAPagar(classe);
                Fecha(true);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }
    }
}
