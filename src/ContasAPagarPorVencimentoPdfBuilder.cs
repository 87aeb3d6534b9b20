/*
 * Builds a PDF listing of payable accounts by due date from the visible columns and rows of a
 * DataGridView. Build runs the steps in a fixed order on one builder instance: page setup, header
 * and optional footer, open the document, filter table, column headers, detail rows, close, then
 * return the stream. buildColumnHeaders and buildDetails share the inherited table and currentFont
 * fields. The header step creates the table and adds the header row without adding the table to
 * the document. buildDetails fills the same table and then adds it, so the two must run in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using PelvoVo.ViewModels;
using Infra.TypeExtension;
using PdfUtility;

namespace PelvoVo
{
    public class ContasAPagarPorVencimentoPdfBuilder : BasicPdfWriter
    {
        public static MemoryStream Build(DataGridView grid, string reportTitle, Dictionary<string, string> filterDescriptions, string textFooter, bool rotate)
        {
            var builder = new ContasAPagarPorVencimentoPdfBuilder();
            // A rotated A4 gives landscape pages for wide grids; the four numbers are the page
            // margins.
            builder.initDocument(rotate ? PageSize.A4.Rotate() : PageSize.A4, 20, 20, 20, 10);
            // reportTitle is assigned before initPageHeader so that it is already set when the
            // header is configured.
            builder.reportTitle = reportTitle;
            builder.initPageHeader();
            // The footer is set up only when the text has at least one non-whitespace character;
            // null, empty or blank text gives no footer.
            if (textFooter != null && textFooter.Trim().Length > 0)
                builder.initPageFooter(textFooter);
            // The document is opened only after the header and footer are set up, and it is closed
            // before the stream is read back.
            builder.document.Open();
            builder.buildFilterDescriptions(filterDescriptions);
            builder.buildColumnHeaders(grid);
            builder.buildDetails(grid);
            builder.document.Close();
            return builder.GetMemoryStream();
        }

        /// <summary>
        /// Writes a two-column key/value table sized to its longest texts, followed by a blank
        /// line; a null or empty dictionary writes nothing.
        /// </summary>
        private void buildFilterDescriptions(Dictionary<string, string> filterDescriptions)
        {
            if (filterDescriptions == null || filterDescriptions.Count == 0) return;
            this.currentFont = ARIAL_6_NORMAL;
            // Each width starts at 1, so it never drops below one character, then grows to the
            // longest key and the longest value in characters.
            var widths = new List<float>();
            widths.Add(1);
            widths.Add(1);
            foreach (var filterDescription in filterDescriptions)
            {
                if (filterDescription.Key.Length > widths[0])
                    widths[0] = filterDescription.Key.Length;
                if (filterDescription.Value.Length > widths[1])
                    widths[1] = filterDescription.Value.Length;
            }
            // Character counts become point widths through the font size, with keys narrowed by
            // 1.8. For example, a 10-char longest key and a 20-char longest value at size 6 give
            // 33.3 and 120, for a total of 153.3.
            widths[0] = widths[0] * currentFont.CalculatedSize / 1.8f;
            widths[1] = widths[1] * currentFont.CalculatedSize;
            this.table = new PdfPTable(widths.ToArray());
            // LockedWidth makes TotalWidth an absolute width in points instead of a page
            // percentage, so the table keeps its computed size.
            table.LockedWidth = true;
            table.TotalWidth = widths[0] + widths[1];
            table.HorizontalAlignment = BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor = TABLE_BODY_BORDER_COLOR;
            table.DefaultCell.BorderWidth = TABLE_BODY_BORDER_WIDTH;
            table.DefaultCell.BorderWidthBottom = 1;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            table.DefaultCell.NoWrap = false;
            foreach (var filterDescription in filterDescriptions)
            {
                table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
                // Keys are passed through Capitalize before output; values are written as they
                // are.
                base.AddCell(filterDescription.Key.Capitalize());
                base.AddCell(filterDescription.Value);
            }
            this.document.Add(this.table);
            this.document.Add(new Paragraph(" ", this.currentFont));
        }

        /// <summary>
        /// Starts the main table with one column per visible grid column and writes the header row.
        /// The table is not added to the document here; buildDetails adds it.
        /// </summary>
        private void buildColumnHeaders(DataGridView grid)
        {
            this.currentFont = ARIAL_6_BOLD;
            var widths = new List<float>();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Grid pixel widths serve only as relative proportions, because WidthPercentage
                // stretches the table to the full page width.
                if (column.Visible)
                    widths.Add(column.Width);
            }
            this.table = new PdfPTable(widths.ToArray());
            this.table.WidthPercentage = 100;
            // Marking the first row as a header row makes iText repeat it on every page the table
            // spans.
            this.table.HeaderRows = 1;
            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor = TABLE_HEADER_BORDER_COLOR;
            table.DefaultCell.BorderWidth = TABLE_HEADER_BORDER_WIDTH;
            table.DefaultCell.BorderWidthBottom = 1;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_CENTER;
            table.DefaultCell.NoWrap = true;
            table.DefaultCell.FixedHeight = 8;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible && column.HeaderText != null)
                {
                    // Each header cell takes its horizontal alignment from its own column, so
                    // headers line up with their data.
                    table.DefaultCell.HorizontalAlignment = getAlignment(grid, column);
                    base.AddCell(column.HeaderText);
                }
            }
        }

        /// <summary>
        /// Fills the table created by buildColumnHeaders with one row per grid row, then adds the
        /// whole table to the document and a blank paragraph after it.
        /// </summary>
        private void buildDetails(DataGridView grid)
        {
            this.currentFont = ARIAL_6_NORMAL;
            // The border, background and wrap settings on DefaultCell replace the header values,
            // so only the detail cells use the body style.
            table.DefaultCell.BorderColor = TABLE_BODY_BORDER_COLOR;
            table.DefaultCell.BorderWidth = TABLE_BODY_BORDER_WIDTH;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.NoWrap = false;
            table.DefaultCell.BackgroundColor = TABLE_BODY_BACKGROUND_COLOR;
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Every bound row must be a ContasAPagarPorVencimentoDTO.Item; its summary flags
                // make group-summary and total rows bold.
                var item = (DataTransfer.DTO.ContasAPagarPorVencimentoDTO.Item)row.DataBoundItem;
                currentFont = item.IsGroupSummary || item.IsSummary ? ARIAL_6_BOLD : ARIAL_6_NORMAL;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Hidden columns are skipped, which keeps the cell count equal to the column
                    // count built from the same Visible flags.
                    if (grid.Columns[cell.ColumnIndex].Visible)
                    {
                        table.DefaultCell.HorizontalAlignment = getAlignment(grid, cell);
                        string valueStr;
                        // The cell's declared ValueType picks the conversion and format; null
                        // becomes an empty cell, and any type that is not integer, decimal or date
                        // is cast to string.
                        if (cell.Value == null)
                            valueStr = string.Empty;
                        else if (DataTypeManager.IsIntegerType(cell.ValueType))
                            valueStr = cell.Value.ToInt().Formatted(getFormat(grid, cell));
                        else if (DataTypeManager.IsDecimalType(cell.ValueType))
                            valueStr = cell.Value.ToDecimal().Formatted(getFormat(grid, cell));
                        else if (DataTypeManager.IsDateTimeType(cell.ValueType))
                        {
                            var date = cell.Value.ToDateTime();
                            valueStr = date.ToString(getFormat(grid, cell));
                        }
                        else
                            valueStr = ((string)cell.Value) ?? string.Empty;

                        base.AddCell(valueStr);
                    }
                }
            }
            this.document.Add(this.table);
            this.document.Add(new Paragraph(" "));
        }

        /// <summary>
        /// Resolves a data cell's horizontal alignment by checking the cell style, then the column
        /// default, then the grid default. Only the horizontal part (left, center or right) is
        /// kept. NotSet or any unlisted value falls back to center.
        /// </summary>
        private int getAlignment(DataGridView grid, DataGridViewCell cell)
        {
            var alignment = cell.Style.Alignment;
            if (alignment == DataGridViewContentAlignment.NotSet)
                alignment = grid.Columns[cell.ColumnIndex].DefaultCellStyle.Alignment;
            if (alignment == DataGridViewContentAlignment.NotSet)
                alignment = grid.DefaultCellStyle.Alignment;
            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter: return HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.MiddleCenter: return HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.TopCenter: return HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.BottomLeft: return HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.MiddleLeft: return HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.TopLeft: return HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.BottomRight: return HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.MiddleRight: return HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.TopRight: return HORIZONTAL_ALIGN_RIGHT;
            }
            return HORIZONTAL_ALIGN_CENTER;
        }

        /// <summary>
        /// Works like the cell overload but starts from the header cell's style.
        /// grid.Columns[column.Index] is the same column, so the second check reads that column's
        /// own default style.
        /// </summary>
        private int getAlignment(DataGridView grid, DataGridViewColumn column)
        {
            var alignment = column.HeaderCell.Style.Alignment;
            if (alignment == DataGridViewContentAlignment.NotSet)
                alignment = grid.Columns[column.Index].DefaultCellStyle.Alignment;
            if (alignment == DataGridViewContentAlignment.NotSet)
                alignment = grid.DefaultCellStyle.Alignment;
            switch (alignment)
            {
                case DataGridViewContentAlignment.BottomCenter: return HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.MiddleCenter: return HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.TopCenter: return HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.BottomLeft: return HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.MiddleLeft: return HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.TopLeft: return HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.BottomRight: return HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.MiddleRight: return HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.TopRight: return HORIZONTAL_ALIGN_RIGHT;
            }
            return HORIZONTAL_ALIGN_CENTER;
        }

        /// <summary>
        /// An explicit column format always wins. Otherwise the format comes from the value type,
        /// and anything that is not integer, decimal or date gets the text format.
        /// </summary>
        private string getFormat(DataGridView grid, DataGridViewCell cell)
        {
            if (!string.IsNullOrEmpty(grid.Columns[cell.ColumnIndex].DefaultCellStyle.Format))
                return grid.Columns[cell.ColumnIndex].DefaultCellStyle.Format;

            if (DataTypeManager.IsIntegerType(cell.ValueType))
                return NUMERIC_ONLY_CELL_FORMAT;
            if (DataTypeManager.IsDecimalType(cell.ValueType))
                return NUMERIC_2_DIGITS_CELL_FORMAT;
            if (DataTypeManager.IsDateTimeType(cell.ValueType))
                return DATE_CELL_FORMAT;
            return TEXT_CELL_FORMAT;
        }

    }
}
