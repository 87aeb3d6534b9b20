// Stand-in for the framework's CloneObject: deep copies (JSON), and SelectableList copies that
// keep the destination instance.
using Domain.selectable;
using WebserviceClients;

namespace Domain.service
{
    public static class CloneObject<T>
    {
        public static T Clone(T origem) =>
            origem is SelectableList lista ? (T)(object)lista.Clone() : ErpServer.Copia<T>(origem);

        public static void Clone(T origem, ref T destino)
        {
            if (origem is SelectableList o && destino is SelectableList d)
                SelectableList.Copy(o, d);
            else
                destino = Clone(origem);
        }
    }
}
