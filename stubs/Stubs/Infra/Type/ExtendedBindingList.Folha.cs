// Stand-in for the framework's binding list: the members that the payroll screens use.
using System.Collections.Generic;
using System.Linq;

namespace Infra.Type
{
    public partial class ExtendedBindingList<T>
    {
        public void RemoveItens(IEnumerable<T> itens)
        {
            foreach (var item in itens.ToList())
                RemoveItem(item);
        }
    }
}
