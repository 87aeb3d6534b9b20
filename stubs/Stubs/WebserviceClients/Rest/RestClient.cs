// Stand-in for the ERP server's REST client: each route is answered in process by a static
// method marked [Rota("...")] in this assembly (see the Rotas*.cs files beside this one).
// Arguments and answers cross as JSON copies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Rest
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RotaAttribute : Attribute
    {
        public RotaAttribute(string rota) { Rota = rota; }
        public string Rota { get; }
    }

    public static class RestClient
    {
        private static readonly Dictionary<string, MethodInfo> rotas =
            tiposCarregaveis()
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(m => m.GetCustomAttribute<RotaAttribute>() != null)
                .ToDictionary(m => m.GetCustomAttribute<RotaAttribute>().Rota, StringComparer.OrdinalIgnoreCase);

        /// <summary>The route classes (this namespace); under Mono the WPF pieces elsewhere cannot load and are left out.</summary>
        private static IEnumerable<Type> tiposCarregaveis()
        {
            IEnumerable<Type> tipos;
            try { tipos = typeof(RestClient).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { tipos = ex.Types.Where(t => t != null); }
            return tipos.Where(t => t.Namespace == typeof(RestClient).Namespace);
        }

        private static object chama(string rota, object[] argumentos)
        {
            if (!rotas.TryGetValue(rota, out var metodo))
                throw new InvalidOperationException("Rota não atendida pelo servidor: " + rota);
            var parametros = metodo.GetParameters();
            var valores = parametros
                .Select((p, i) => i < argumentos.Length && argumentos[i] != null
                    ? JToken.FromObject(argumentos[i]).ToObject(p.ParameterType)
                    : (p.HasDefaultValue ? p.DefaultValue : null))
                .ToArray();
            try
            {
                return metodo.Invoke(null, valores);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(string rota, params object[] argumentos) => ErpServer.Copia<T>(chama(rota, argumentos));

        public static void Get(string rota, params object[] argumentos) => chama(rota, argumentos);

        public static T Post<T>(string rota, object corpo) => ErpServer.Copia<T>(chama(rota, new[] { corpo }));

        public static void Post(string rota, object corpo) => chama(rota, new[] { corpo });
    }
}
