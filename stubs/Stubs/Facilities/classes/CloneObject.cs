// Stand-in for the framework's deep copy helper (through JSON).
using System.Collections;
using Newtonsoft.Json;

namespace Facilities.classes
{
    public static class CloneObject<T>
    {
        public static T Clone(T origem) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));

        /// <summary>Copies origem's values into the same instance destino (a list gets origem's items).</summary>
        public static void Clone(T origem, ref T destino)
        {
            if (destino is IList lista)
                lista.Clear();
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(origem), destino);
        }
    }
}
