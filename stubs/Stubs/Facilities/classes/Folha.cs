// Stand-ins for the client's helpers used by the payroll screens: the index check of a grid
// selection, the fonts and the grid extensions.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class ValidadorDeIndices
    {
        /// <summary>
        /// Throws ArgumentOutOfRangeException when nothing is selected or an index lies outside
        /// 0..indiceMaximo; with apenasUm, more than one index is refused.
        /// </summary>
        public static void Valida(IEnumerable<int> indices, int indiceMaximo, bool apenasUm = false)
        {
            var lista = indices?.ToList() ?? new List<int>();
            if (lista.Count == 0 || lista.Any(i => i < 0 || i > indiceMaximo))
                throw new ArgumentOutOfRangeException(nameof(indices));
            if (apenasUm && lista.Count > 1)
                throw new Exception("Selecione apenas um item!");
        }
    }

    public static class Fontes
    {
        public static Font Regular { get; } = new Font(SystemFonts.DefaultFont, FontStyle.Regular);
        public static Font Bold { get; } = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
    }

    public static class GridExtensions
    {
        public static int[] SelectedIndexes(this DataGridView grid) => DataGridFacilities.SelectedIndexes(grid).ToArray();

        public static void WrapColumnHeaders(this DataGridView grid) => DataGridFacilities.WrapColumnHeaders(grid);
    }
}
