// Stand-in for the framework's grid helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>The index of the selected row (else of the current one); throws IndexOutOfRangeException when no row is selected.</summary>
        public static int SelectedIndex(this DataGridView grid)
        {
            var linha = grid.SelectedRows.Cast<DataGridViewRow>().FirstOrDefault() ?? grid.CurrentRow;
            if (linha == null || linha.Index < 0)
                throw new IndexOutOfRangeException("Nenhuma linha selecionada!");
            return linha.Index;
        }

        /// <summary>The indexes of the selected rows (of the selected cells' rows), in order.</summary>
        public static IndicesSelecionados SelectedIndexes(DataGridView grid)
        {
            var indices = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(i => i >= 0).Distinct().OrderBy(i => i).ToList();
            if (indices.Count == 0 && grid.CurrentRow != null)
                indices.Add(grid.CurrentRow.Index);
            var resultado = new IndicesSelecionados();
            resultado.AddRange(indices);
            return resultado;
        }

        /// <summary>
        /// Selects the row and makes it current; not while a cell is being edited (Mono raises
        /// the grid's Enter again as the edit box takes the focus), as moving the cell drops the
        /// edit.
        /// </summary>
        public static void SelectRow(DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.RowCount || grid.IsCurrentCellInEditMode)
                return;
            grid.ClearSelection();
            var coluna = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (coluna != null)
                grid.CurrentCell = grid.Rows[indice].Cells[coluna.Index];
            grid.Rows[indice].Selected = true;
        }

        /// <summary>Copies the selected cells to the clipboard.</summary>
        public static void Copy(DataGridView grid)
        {
            var conteudo = grid.GetClipboardContent();
            if (conteudo != null)
                Clipboard.SetDataObject(conteudo);
        }

        /// <summary>Pastes the clipboard's tab-separated text from the current cell on.</summary>
        public static void Paste(DataGridView grid)
        {
            if (grid.CurrentCell == null || !Clipboard.ContainsText())
                return;
            var linhas = Clipboard.GetText().TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            for (var l = 0; l < linhas.Length && grid.CurrentCell.RowIndex + l < grid.RowCount; l++)
            {
                var valores = linhas[l].Split('\t');
                for (var c = 0; c < valores.Length && grid.CurrentCell.ColumnIndex + c < grid.ColumnCount; c++)
                {
                    var celula = grid.Rows[grid.CurrentCell.RowIndex + l].Cells[grid.CurrentCell.ColumnIndex + c];
                    if (!celula.ReadOnly)
                        celula.Value = valores[c];
                }
            }
        }

        /// <summary>
        /// Wraps the headers, each "_" of a header's text being where it breaks. Mono neither grows
        /// an auto-sized header row to its lines nor measures them as it draws them: it is given
        /// room for the most lines a header holds.
        /// </summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace("_", Environment.NewLine);
            var linhas = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText.Split('\n').Length).DefaultIfEmpty(1).Max();
            if (grid.ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                grid.ColumnHeadersHeight = Math.Max(grid.ColumnHeadersHeight, linhas * (grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Height + 4);
        }
    }

    /// <summary>Grid indices: a list that also passes where an int[] is taken.</summary>
    public class IndicesSelecionados : List<int>
    {
        public static implicit operator int[](IndicesSelecionados indices) => indices.ToArray();
    }
}
