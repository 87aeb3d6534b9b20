// Stand-in for the framework's e-mail sender. Sending e-mail is a server's job: this stand-in
// records what it was given (EmailSender.Enviados, and the server stand-in's table
// "EmailEnviado") and sends nothing.
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace Infra.Email
{
    public class ParametrosParaEMail
    {
        public string Host { get; set; }
        public int Porta { get; set; }
        public string NomeDoUsuario { get; set; }
        public string Senha { get; set; }
        public string Token { get; set; }
        public bool IsSslHabilitado { get; set; }
        public string Remetente { get; set; }
        public string Assunto { get; set; }
        public string Texto { get; set; }
        public List<string> Destinatarios { get; set; }
        public string EmailsParaResposta { get; set; }
    }

    public class EmailSender
    {
        public void Send(ParametrosParaEMail parametros, List<Attachment> anexos)
        {
            ErpServer.Salva(new JObject
            {
                ["Id"] = 0,
                ["Remetente"] = parametros.Remetente,
                ["Destinatarios"] = string.Join(";", parametros.Destinatarios ?? new List<string>()),
                ["Assunto"] = parametros.Assunto,
                ["Texto"] = parametros.Texto,
                ["Anexos"] = string.Join(";", (anexos ?? new List<Attachment>()).Select(a => a.Name)),
            }, "EmailEnviado");
        }
    }
}
