// Stand-in for the client's sign-in: one local user, read from the server stand-in's seed data,
// is signed in at start. Preferences are kept for the run; PodeAcessar answers from that user's
// rights in the seed data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace Facilities.classes
{
    public static class Login
    {
        private static readonly Dictionary<string, string> preferencias = new Dictionary<string, string>();
        private static HashSet<int> direitos = new HashSet<int>();

        public static string SessionId { get; private set; }

        public static int IdUsuario { get; private set; }

        public static string NomeDoUsuario { get; private set; }

        /// <summary>Signs in the seed data's local user.</summary>
        public static void Entra()
        {
            var usuario = ErpServer.Lista<JObject>("Usuario").First();
            IdUsuario = (int)usuario["Id"];
            NomeDoUsuario = (string)usuario["Nome"];
            direitos = new HashSet<int>(usuario["Direitos"].Values<int>());
            SessionId = Guid.NewGuid().ToString("N");
            preferencias.Clear();
        }

        public static bool PodeAcessar(int acao) => direitos.Contains(acao);

        public static void SetPreferencia(string nome, object valor) =>
            preferencias[nome] = valor is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture)
                : valor is IEnumerable<int> lista ? string.Join(",", lista) : valor?.ToString();

        public static string GetPreferencia(string nome, string padrao = null) =>
            preferencias.TryGetValue(nome, out var valor) && valor != null ? valor : padrao;

        public static T GetPreferencia<T>(string nome, T padrao) =>
            GetPreferencia(nome) is string valor ? (T)Convert.ChangeType(valor, typeof(T), CultureInfo.InvariantCulture) : padrao;

        public static List<int> GetPreferenciaAsIntList(string nome, List<int> padrao) =>
            GetPreferencia(nome) == null ? padrao : GetPreferenciaAsIntList(nome);

        public static bool GetPreferenciaAsBool(string nome, bool padrao) =>
            bool.TryParse(GetPreferencia(nome), out var valor) ? valor : padrao;

        public static int GetPreferenciaAsInt(string nome, int padrao) =>
            int.TryParse(GetPreferencia(nome), out var valor) ? valor : padrao;

        public static DateTime GetPreferenciaAsDateTime(string nome, DateTime padrao) =>
            GetPreferenciaAsNullableDateTime(nome) ?? padrao;

        public static DateTime? GetPreferenciaAsNullableDateTime(string nome) =>
            DateTime.TryParse(GetPreferencia(nome), CultureInfo.InvariantCulture, DateTimeStyles.None, out var valor) ? valor : (DateTime?)null;

        public static List<int> GetPreferenciaAsIntList(string nome) =>
            (GetPreferencia(nome) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
    }
}
