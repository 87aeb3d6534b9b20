// Stand-in for the framework's grid helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>The index of the current row; throws IndexOutOfRangeException when no row is selected.</summary>
        public static int SelectedIndex(this DataGridView grid)
        {
            var linha = grid.CurrentRow ?? grid.SelectedRows.Cast<DataGridViewRow>().FirstOrDefault();
            if (linha == null || linha.Index < 0)
                throw new IndexOutOfRangeException("Nenhuma linha selecionada!");
            return linha.Index;
        }

        /// <summary>The indexes of the selected rows (of the selected cells' rows), in order.</summary>
        public static List<int> SelectedIndexes(DataGridView grid)
        {
            var indices = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(i => i >= 0).Distinct().OrderBy(i => i).ToList();
            if (indices.Count == 0 && grid.CurrentRow != null)
                indices.Add(grid.CurrentRow.Index);
            return indices;
        }

        public static void SelectRow(DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.RowCount)
                return;
            grid.ClearSelection();
            var coluna = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (coluna != null)
                grid.CurrentCell = grid.Rows[indice].Cells[coluna.Index];
            grid.Rows[indice].Selected = true;
        }

        public static void WrapColumnHeaders(DataGridView grid) =>
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
    }
}
