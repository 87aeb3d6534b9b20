// Stand-in for the client's grid extensions used by the payroll screens.
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class GridExtensions
    {
        public static int[] SelectedIndexes(this DataGridView grid) => DataGridFacilities.SelectedIndexes(grid).ToArray();

        public static void WrapColumnHeaders(this DataGridView grid) => DataGridFacilities.WrapColumnHeaders(grid);
    }
}
