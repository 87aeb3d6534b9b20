// Stand-in for the framework's e-mail address check: one or more addresses separated by ';'.
using System.Linq;
using System.Net.Mail;

namespace Infra.Service
{
    public static class ValidadorDeEmail
    {
        public static bool Valida(string emails)
        {
            if (string.IsNullOrWhiteSpace(emails)) return false;
            return emails.Split(';').Select(e => e.Trim()).Where(e => e.Length > 0).All(e =>
            {
                try { return new MailAddress(e).Address == e; }
                catch { return false; }
            });
        }
    }
}
