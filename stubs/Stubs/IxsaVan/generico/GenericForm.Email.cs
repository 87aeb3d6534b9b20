// Stand-in for the UI framework's sending of a document by e-mail (IView.EnviaDocumentoPorEmail):
// a plain dialog shows the message to review, and on Enviar it goes to the e-mail stand-in
// (Infra.Email.EmailSender), which records it; no mail leaves the machine.
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DataTransfer.DTO;
using Infra.Email;

namespace IxsaVan.generico
{
    public partial interface IView
    {
        void EnviaDocumentoPorEmail(ContaDeEmailDTO conta, string remetente, string destinatarios, string assunto, string texto, string arquivo);
    }

    public partial class GenericForm
    {
        public void EnviaDocumentoPorEmail(ContaDeEmailDTO conta, string remetente, string destinatarios, string assunto, string texto, string arquivo)
        {
            using (var form = new Form { Name = "EnvioDeEmail", Text = "Enviar por e-mail", Width = 600, Height = 420, StartPosition = FormStartPosition.CenterParent })
            {
                var para = new TextBox { Name = "tbPara", Text = destinatarios, Dock = DockStyle.Top };
                var tbAssunto = new TextBox { Name = "tbAssunto", Text = assunto, Dock = DockStyle.Top };
                var tbTexto = new TextBox { Name = "tbTexto", Text = texto, Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
                var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                botoes.Controls.Add(new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel });
                botoes.Controls.Add(new Button { Name = "btEnviar", Text = "Enviar", DialogResult = DialogResult.OK });
                form.Controls.AddRange(new Control[] { tbTexto, new Label { Text = "Anexo: " + System.IO.Path.GetFileName(arquivo ?? ""), Dock = DockStyle.Bottom },
                    tbAssunto, new Label { Text = "Assunto:", Dock = DockStyle.Top }, para, new Label { Text = $"De: {remetente} <{conta?.Endereco}>   Para:", Dock = DockStyle.Top }, botoes });
                if (form.ShowDialog(this) != DialogResult.OK) return;
                new EmailSender().Send(new ParametrosParaEMail
                {
                    Host = conta?.ServidorSMTP, Porta = conta?.Porta ?? 0, NomeDoUsuario = conta?.Usuario, Senha = conta?.Senha, Token = conta?.Token,
                    IsSslHabilitado = conta?.IsSslHabilitado ?? false, Remetente = remetente, Assunto = tbAssunto.Text, Texto = tbTexto.Text,
                    Destinatarios = para.Text.Split(';').Select(d => d.Trim()).Where(d => d.Length > 0).ToList(), EmailsParaResposta = conta?.EmailParaResposta,
                }, string.IsNullOrEmpty(arquivo) ? new List<Attachment>() : new List<Attachment> { new Attachment(arquivo) });
            }
        }
    }
}
