// Stand-in for the framework's object extensions: deep copies.
using WebserviceClients;

namespace Infra.TypeExtension
{
    public static class ObjectExtensions
    {
        /// <summary>A deep copy (through JSON).</summary>
        public static T Clona<T>(this T objeto) => ErpServer.Copia<T>(objeto);
    }
}
