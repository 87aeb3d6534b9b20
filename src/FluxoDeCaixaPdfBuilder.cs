/*
 * Renders a Windows Forms DataGridView into a PDF table and returns the finished document as a
 * MemoryStream. Build creates an instance, sizes and sets up the document through the
 * BasicPdfWriter base, and then calls buildColumnHeaders and buildDetails in that order, because
 * the header pass creates the shared table field that the detail pass fills. Both passes use the
 * same column filter (visible and with non-null header text). Each cell is styled by changing
 * table.DefaultCell before its AddCell, so a border or alignment set for one cell stays in effect
 * until it is changed again. getAlignment and getFormat turn grid styles into PDF alignment codes
 * and text formats.
 */
namespace PelvoVo
{
    using PdfUtility;
    using System.Windows.Forms;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System.IO;
    using Infra.TypeExtension;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Gerencia a criação dos arquivos PDF usados no sistema.
    /// </summary>
    public class FluxoDeCaixaPdfBuilder : BasicPdfWriter
    {
        /// <summary>
        /// Método que monta os arquivos PDF do sistema.
        /// </summary>
        /// <param name="pageSizeOption">Índice da opção para o tamanho da página no PDF</param>
        /// <param name="grid">Grade com os valores a serem exibidos no PDF</param>
        /// <param name="reportTitle">Título do relatório</param>
        /// <param name="textFooter">Texto de rodapé do PDF</param>
        /// <param name="rotate">Determina se o PDF será paisagem ou não</param>
        public static MemoryStream Build(int pageSizeOption, DataGridView grid, string reportTitle, string textFooter, bool rotate)
        {
            // Build is static but works on a new instance, so document, table and font state start
            // fresh for each report.
            FluxoDeCaixaPdfBuilder service = new FluxoDeCaixaPdfBuilder();

            Rectangle pageSize = service.getPageSize(pageSizeOption);

            // Rectangle.Rotate swaps width and height, so rotate set to true gives landscape; for
            // example a 595 by 842 point page becomes 842 by 595.
            service.initDocument(rotate ? pageSize.Rotate() : pageSize, 20, 20, 20, 10);

            // Set before initPageHeader is called, so the title is already in place during header
            // setup.
            service.reportTitle = reportTitle;
            service.initPageHeader();

            // A null, empty or whitespace-only footer skips footer setup entirely.
            if (textFooter != null && textFooter.Trim().Length > 0)
            {
                service.initPageFooter(textFooter);
            }
            // Header and footer setup come before Open, and both table passes come after it, since
            // iTextSharp only accepts content between Open and Close.
            service.document.Open();

            // buildColumnHeaders must run first: it creates the table and fixes its column count,
            // and buildDetails appends to that same table.
            service.buildColumnHeaders(grid);
            service.buildDetails(grid);

            service.document.Close();

            // Read only after Close, once the PDF is complete.
            return service.GetMemoryStream();
        }


        /// <summary>
        /// Adiciona o cabeçalho da tabela
        /// </summary>
        private void buildColumnHeaders(DataGridView grid)
        {
            // The bold font stays in effect for every header cell until buildDetails switches to
            // the normal one.
            currentFont = ARIAL_6_BOLD;

            // Grid pixel widths act as relative weights: columns of 100, 50 and 50 pixels get 50%,
            // 25% and 25% of the page width once WidthPercentage is 100.
            List<float> columnWidths = new List<float>();

            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible && col.HeaderText != null)
                {
                    columnWidths.Add((float)col.Width);
                }
            }

            table = new PdfPTable(columnWidths.ToArray());
            table.WidthPercentage = 100;
            // The first row is marked as the header, which iTextSharp repeats on each page the
            // table spans.
            table.HeaderRows = 1;

            // DefaultCell is the template for every cell added afterwards, so these settings style
            // all header cells.
            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor = TABLE_HEADER_BORDER_COLOR;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_CENTER;
            table.DefaultCell.NoWrap = false;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible && col.HeaderText != null)
                {
                    // Top, left and bottom borders only, so neighbouring cells do not draw their
                    // shared edge twice.
                    setBorder(1, 1, 0, 1);

                    // Compares the column's grid index with the visible count minus one; with four
                    // visible columns out of four, index 3 gets the closing right border.
                    if (col.Index == columnWidths.Count - 1)
                    {
                        setBorder(1, 1, 1, 1);
                    }

                    // Reset for each header cell because DefaultCell otherwise keeps the previous
                    // cell's alignment.
                    table.DefaultCell.HorizontalAlignment = getAlignment(grid, col);
                    AddCell(col.HeaderText);
                }
            }

            document.Add(table);
        }

        /// <summary>
        /// Método que constrói a grade de valores
        /// </summary>
        private void buildDetails(DataGridView grid)
        {
            // Body cells switch to the normal font and lighter colours on the table template.
            currentFont = ARIAL_6_NORMAL;

            table.DefaultCell.BackgroundColor = TABLE_BODY_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor = TABLE_BODY_BORDER_LIGHT_GRAY;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.NoWrap = false;

            foreach (DataGridViewRow row in grid.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // The same filter as the header pass keeps each row's cell count equal to the
                    // table's column count, so values stay under their headers.
                    if (grid.Columns[cell.ColumnIndex].Visible && grid.Columns[cell.ColumnIndex].HeaderText != null)
                    {
                        // Thinner body borders with no top edge; the bottom edge of the row above
                        // closes it.
                        setBorder(0, 0.5F, 0, 0.5F);
                        // This check uses the grid's total ColumnCount, so the right border goes
                        // to the cell in the grid's last column.
                        if (cell.ColumnIndex == grid.ColumnCount - 1)
                        {
                            setBorder(0, 0.5F, 0.5F, 0.5F);
                        }

                        table.DefaultCell.HorizontalAlignment = getAlignment(grid, cell);
                        string value;

                        // Type checks use the cell's ValueType, and each formatted branch takes
                        // its format from getFormat.
                        if (cell.Value == null)
                        {
                            value = string.Empty;
                        }
                        else if (DataTypeManager.IsIntegerType(cell.ValueType))
                        {
                            value = cell.Value.ToInt().Formatted(getFormat(grid, cell));
                        }
                        else if (DataTypeManager.IsDecimalType(cell.ValueType))
                        {
                            value = cell.Value.ToDecimal().Formatted(getFormat(grid, cell));
                        }
                        else if (DataTypeManager.IsDateTimeType(cell.ValueType))
                        {
                            DateTime dt = cell.Value.ToDateTime();
                            value = dt.ToString(getFormat(grid, cell));
                        }
                        else
                        {
                            // Values of any other type are cast directly to string, so a
                            // non-string value here throws InvalidCastException.
                            value = (string)cell.Value ?? string.Empty;
                        }

                        AddCell(value);
                    }
                }
            }

            document.Add(table);
            // A paragraph holding one space adds a blank line after the table.
            document.Add(new Paragraph(" "));
        }

        /// <summary>
        /// Retorna o alinhamento a ser usado em uma célula de uma grade de valores.
        /// </summary>
        private int getAlignment(DataGridView grid, DataGridViewCell cell)
        {
            // Resolution order is the cell's own style, then the column's default cell style, then
            // the grid's default; the first that is not NotSet wins.
            DataGridViewContentAlignment alignment = cell.Style.Alignment;
            if (alignment == DataGridViewContentAlignment.NotSet)
            {
                alignment = grid.Columns[cell.ColumnIndex].DefaultCellStyle.Alignment;
            }
            if (alignment == DataGridViewContentAlignment.NotSet)
            {
                alignment = grid.DefaultCellStyle.Alignment;
            }

            // Only the horizontal part is used: MiddleRight, TopRight and BottomRight all give
            // right alignment.
            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.TopCenter:
                    return HORIZONTAL_ALIGN_CENTER;

                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.TopLeft:
                    return HORIZONTAL_ALIGN_LEFT;

                case DataGridViewContentAlignment.BottomRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.TopRight:
                    return HORIZONTAL_ALIGN_RIGHT;

                // Still NotSet after all three levels, or any value not listed above, falls back
                // to center.
                default:
                    return HORIZONTAL_ALIGN_CENTER;
            }
        }

        /// <summary>
        /// Retorna o alinhamento a ser usado na célula do cabeçalho.
        /// </summary>
        private int getAlignment(DataGridView grid, DataGridViewColumn column)
        {
            // Starts from the header cell style and then falls back to the column's body style and
            // the grid default, so a right-aligned numeric column also gets a right-aligned header
            // unless the header style overrides it.
            DataGridViewContentAlignment alignment = column.HeaderCell.Style.Alignment;
            if (alignment == DataGridViewContentAlignment.NotSet)
            {
                alignment = grid.Columns[column.Index].DefaultCellStyle.Alignment;
            }
            if (alignment == DataGridViewContentAlignment.NotSet)
            {
                alignment = grid.DefaultCellStyle.Alignment;
            }

            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.TopCenter:
                    return HORIZONTAL_ALIGN_CENTER;

                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.TopLeft:
                    return HORIZONTAL_ALIGN_LEFT;

                case DataGridViewContentAlignment.BottomRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.TopRight:
                    return HORIZONTAL_ALIGN_RIGHT;

                default:
                    return HORIZONTAL_ALIGN_CENTER;
            }
        }

        /// <summary>
        /// Retorna o formato para uma determinada célula.
        /// </summary>
        private string getFormat(DataGridView grid, DataGridViewCell cell)
        {
            // A non-empty column Format overrides every type default, dates included.
            if (!string.IsNullOrEmpty(grid.Columns[cell.ColumnIndex].DefaultCellStyle.Format))
            {
                return grid.Columns[cell.ColumnIndex].DefaultCellStyle.Format;
            }

            // Otherwise the default follows ValueType in the same order buildDetails checks types:
            // integer, decimal, date, then text.
            if (DataTypeManager.IsIntegerType(cell.ValueType))
            {
                return NUMERIC_ONLY_CELL_FORMAT;
            }

            if (DataTypeManager.IsDecimalType(cell.ValueType))
            {
                return NUMERIC_2_DIGITS_CELL_FORMAT;
            }

            if (DataTypeManager.IsDateTimeType(cell.ValueType))
            {
                return DATE_CELL_FORMAT;
            }

            return TEXT_CELL_FORMAT;
        }

        /// <summary>
        /// Seta a borda da tabela
        /// </summary>
        private void setBorder(float top, float left, float right, float bottom)
        {
            // These write to DefaultCell, so they affect only cells added afterwards, not cells
            // already in the table.
            table.DefaultCell.BorderWidthTop = top;
            table.DefaultCell.BorderWidthLeft = left;
            table.DefaultCell.BorderWidthRight = right;
            table.DefaultCell.BorderWidthBottom = bottom;
        }
    }
}
