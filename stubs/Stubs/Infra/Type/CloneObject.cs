// Stand-in for the framework's deep copy helper: copies through JSON; the second form copies
// into the object given (a list is refilled in place, so whoever holds it sees the copy).
using System.Collections;
using Newtonsoft.Json;

namespace Infra.Type
{
    public static class CloneObject<T>
    {
        public static T Clone(T origem) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));

        public static void Clone(T origem, ref T destino)
        {
            var copia = Clone(origem);
            if (destino is IList lista && copia is IList itens)
            {
                lista.Clear();
                foreach (var item in itens)
                    lista.Add(item);
                return;
            }
            destino = copia;
        }
    }
}
