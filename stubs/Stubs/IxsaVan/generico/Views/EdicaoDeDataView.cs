// Stand-in for the framework's date and period dialogs: plain forms with typed dates
// (dd/MM/yyyy), OK and Cancel.
using System;
using System.Windows.Forms;
using Infra.TypeExtension;

namespace IxsaVan.generico.Views
{
    public class EdicaoDeDataView : Form
    {
        private readonly TextBox[] caixas;
        private readonly DateTime minima;
        private readonly DateTime maxima;

        public EdicaoDeDataView(string titulo, DateTime minima, DateTime maxima, params (string rotulo, DateTime valor)[] datas)
        {
            this.minima = minima;
            this.maxima = maxima;
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Width = 300;
            Height = 90 + 30 * datas.Length;
            caixas = new TextBox[datas.Length];
            for (var i = 0; i < datas.Length; i++)
            {
                Controls.Add(new Label { Text = datas[i].rotulo, Left = 10, Top = 12 + 30 * i, Width = 110 });
                caixas[i] = new TextBox { Left = 125, Top = 10 + 30 * i, Width = 140, Text = datas[i].valor == DateTime.MinValue ? "" : datas[i].valor.ToString("dd/MM/yyyy") };
                Controls.Add(caixas[i]);
            }
            var btOk = new Button { Text = "OK", Left = 110, Top = 15 + 30 * datas.Length, Width = 75 };
            var btCancelar = new Button { Text = "Cancelar", Left = 190, Top = 15 + 30 * datas.Length, Width = 75, DialogResult = DialogResult.Cancel };
            btOk.Click += (s, e) => Confirma();
            Controls.Add(btOk);
            Controls.Add(btCancelar);
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }

        public DateTime Data(int indice) => caixas[indice].Text.FormatAndParse();

        public void Informa(int indice, string texto) => caixas[indice].Text = texto;

        public void Confirma()
        {
            for (var i = 0; i < caixas.Length; i++)
            {
                var data = Data(i);
                if (data == DateTime.MinValue || data < minima || data > maxima)
                {
                    MessageBox.Show(this, "Data inválida!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
