// Stand-in for the client's memory of the last records entered in this run, which the screens
// offer as defaults next time.
using Domain.dto;
using Domain.entity;

namespace Facilities.classes
{
    public static class RecentData
    {
        public static RecebimentoDeTitulosDTO RecebimentoDeTitulos { get; set; }
        public static ContaAReceber ContaAReceber { get; set; }
    }
}
