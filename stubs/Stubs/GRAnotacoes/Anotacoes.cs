// Stand-in for the framework's annotation dialogs: AnotacaoView (a plain form that writes a
// note and stores it on OK) and AnotacoesView (a WPF window listing a record's notes).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;

namespace GRAnotacoes.Views
{
    public class AnotacaoView : System.Windows.Forms.Form
    {
        public AnotacaoView(AnotacaoDTO anotacao)
        {
            Text = "Anotação";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 220);
            var texto = new System.Windows.Forms.TextBox { Name = "tbTexto", Multiline = true, Left = 10, Top = 10, Width = 400, Height = 160, Text = anotacao.Texto };
            var ok = new System.Windows.Forms.Button { Name = "btOk", Text = "OK", Left = 250, Top = 185 };
            var cancelar = new System.Windows.Forms.Button { Name = "btCancelar", Text = "Cancelar", Left = 330, Top = 185, DialogResult = System.Windows.Forms.DialogResult.Cancel };
            Controls.AddRange(new System.Windows.Forms.Control[] { texto, ok, cancelar });
            CancelButton = cancelar;
            ok.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(texto.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this, "Informe o texto da anotação!", Text);
                    return;
                }
                anotacao.Texto = texto.Text.Trim();
                WebserviceClients.Services.Ferramentas.SalvaAnotacao(Login.SessionId, anotacao);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            };
        }
    }

    public class AnotacoesView : System.Windows.Window
    {
        public AnotacoesView(List<AnotacaoDTO> anotacoes)
        {
            Title = "Anotações";
            Width = 500;
            Height = 350;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            var lista = new System.Windows.Controls.ListBox
            {
                ItemsSource = anotacoes.Select(a => $"{a.DataDeCriacao:dd/MM/yyyy HH:mm} - {a.Texto}").ToList(),
            };
            Content = lista;
        }
    }
}
