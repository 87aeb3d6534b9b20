/*
 * Builds an .xlsx report with three title lines and two bordered tables, one for payables and one
 * for payments, each followed by an unlabeled totals row. It then saves the report to a generated
 * file path and returns that path. Write creates a fresh workbook and sheet in the inherited
 * fields, and every helper writes into them, so the helpers only work after that setup. Each block
 * finds its row from sheet.LastRowNum at call time, so the order name, headers, data, totals must
 * be kept. Each table has its own style list in which entry i styles column i+1 for headers, data
 * and totals.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelUtility;
using PelvoVo.ViewModels;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Presentation.Infra.Context;

namespace PelvoVo.Builders
{
    public class SubstituicaodeBaixasExcelWriter : BasicExcelWriter
    {
        /// <summary>
        /// Returns the path of the file written. Calling it again replaces the workbook and sheet
        /// fields, so each call produces an independent report.
        /// </summary>
        public string Write(SubstituicaoDeBaixasViewModel viewModel)
        {

            workbook = new XSSFWorkbook();
            sheet = workbook.CreateSheet("Plan1");
            // The borders of the table cells stand out on their own because gridlines are turned
            // off here.
            sheet.DisplayGridlines = false;

            // Rows are zero-based, so row 0 stays empty and the three titles fill rows 1 to 3.
            // Passing 7 matches the last column used by the wider table.
            var rowIndex = 1;

            WriteTitle(Context.NomeDoAplicativo, rowIndex++, 7);
            WriteTitle("Posição de Contas a Pagar", rowIndex++, 7);
            // A missing supplier name becomes an empty title row, so the row count and the layout
            // below stay the same.
            WriteTitle(viewModel.NomeDoFornecedor ?? "", rowIndex++, 7);

            var contasAPagarStyles = createCellStylesContasAPagar();
            // LastRowNum is the zero-based index of the last row created, so adding 2 leaves one
            // blank row. With titles ending at row 3, the name goes to row 5, the headers to row 6
            // and the data from row 7. With three payables the totals land on row 10, and the
            // payments name goes to row 12.
            writeTableName("Quadro 1 - Contas a pagar", sheet.LastRowNum + 2);
            writeColumnHeadersContasAPagar(contasAPagarStyles, sheet.LastRowNum + 1);
            writeCellValuesContasAPagar(viewModel, contasAPagarStyles, sheet.LastRowNum + 1);
            // When the payables list is empty, no data rows are created, so the totals row sits
            // directly under the headers.
            writeSummaryContasAPagar(viewModel, contasAPagarStyles, sheet.LastRowNum + 1);

            var pagamentosStyles = createCellStylesPagamentos();
            writeTableName("Quadro 2 - Pagamentos", sheet.LastRowNum + 2);
            writeColumnHeadersPagamentos(pagamentosStyles, sheet.LastRowNum + 1);
            writeCellValuesPagamentos(viewModel, pagamentosStyles, sheet.LastRowNum + 1);
            writeSummaryPagamentos(viewModel, pagamentosStyles, sheet.LastRowNum + 1);

            // Sizing runs last so that the widths account for every value written, including the
            // totals.
            AutoSizeColumns(7);

            var filePath = new ExcelFileNameGenerator().Name();
            // FileMode.Create overwrites any file that already exists at the generated path.
            var fileStream = new FileStream(filePath, FileMode.Create);
            workbook.Write(fileStream, false);
            

            return filePath;
        }

        /// <summary>
        /// Writes the table caption in bold, left-aligned, in column 1, on a row of its own. Each
        /// call creates a new cell style in the workbook.
        /// </summary>
        private void writeTableName(string tableName, int rowIndex)
        {

            var tableNameRow = sheet.CreateRow(rowIndex);
            var cellStyle = workbook.CreateCellStyle();
            cellStyle.Alignment = HorizontalAlignment.Left;
            cellStyle.SetFont(BoldFont);

            WriteCellValue(tableName, tableNameRow, 1, cellStyle);
        }

        /// <summary>
        /// The index order must match the columns: 0 Id, 1 document, 2 due date, 3 instalment, 4 to
        /// 6 amounts. writeColumnHeadersContasAPagar, writeCellValuesContasAPagar and
        /// writeSummaryContasAPagar all look up styles by these positions.
        /// </summary>
        private List<ICellStyle> createCellStylesContasAPagar()
        {
            return new List<ICellStyle>
            {
                //0 Style Grid Alinhamento centralizado
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,###"),
                //1 Style Grid Alinhamento centralizado para texto
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin,IndexedColors.Grey25Percent.Index,null),
                //2 Style Grid Alinhamento centralizado para Data
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "dd/MM/yyyy"),
                //3 Style Grid Alinhamento centralizado para texto
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index,null),
                //4 Style Grid Alinhamento a Direita para Valor - Valor
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                //5 Style Grid Alinhamento a Direita para Valor - Valor Baixas
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                //6 Style Grid Alinhamento a Direita para Valor - Saldo
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
            };
        }

        /// <summary>
        /// This list has six entries, one fewer than the payables list, because the payments table
        /// has no instalment column. Entries 3 to 5 are the amount styles.
        /// </summary>
        private List<ICellStyle> createCellStylesPagamentos()
        {
            return new List<ICellStyle>
            {
                //0 Style Grid Alinhamento centralizado
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,###"),
                //1 Style Grid Alinhamento centralizado para texto
                CreateCellStyle(HorizontalAlignment.Center,BorderStyle.Thin,IndexedColors.Grey25Percent.Index,null),
                //2 Style Grid Alinhamento centralizado para Data
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "dd/MM/yyyy"),
                //3 Style Grid Alinhamento a Direita para Valor
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                //4 Style Grid Alinhamento a Direita para Valor
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                //5 Style Grid Alinhamento a Direita para Valor
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
            };
        }

        /// <summary>
        /// The headers reuse the data styles, so they get the same borders, background and
        /// alignment as the column below them.
        /// </summary>
        private void writeColumnHeadersContasAPagar(List<ICellStyle> styles, int rowIndex)
        {
            var headersRow = sheet.CreateRow(rowIndex);

            WriteCellValue("Id", headersRow, 1, styles[0]);
            WriteCellValue("Documento", headersRow, 2, styles[1]);
            WriteCellValue("Vencimento", headersRow, 3, styles[2]);
            WriteCellValue("Parcela", headersRow, 4, styles[3]);
            WriteCellValue("Valor", headersRow, 5, styles[4]);
            WriteCellValue("Valor Baixas", headersRow, 6, styles[5]);
            WriteCellValue("Saldo", headersRow, 7, styles[6]);
        }

        private void writeColumnHeadersPagamentos(List<ICellStyle> styles, int rowIndex)
        {
            var headersRow = sheet.CreateRow(rowIndex);

            WriteCellValue("Id", headersRow, 1, styles[0]);
            WriteCellValue("Documento", headersRow, 2, styles[1]);
            WriteCellValue("Data", headersRow, 3, styles[2]);
            WriteCellValue("Valor", headersRow, 4, styles[3]);
            WriteCellValue("Valor Baixas", headersRow, 5, styles[4]);
            WriteCellValue("Saldo", headersRow, 6, styles[5]);
        }

        private void writeCellValuesContasAPagar(SubstituicaoDeBaixasViewModel viewModel, List<ICellStyle> styles, int rowIndex)
        {
            // Each item is written on its own row, starting at rowIndex. Columns 1 to 7 line up
            // with the headers.
            foreach (var detalheContaAPagar in viewModel.DetalhesContasAPagar)
            {
                var contasAPagarDataRow = sheet.CreateRow(rowIndex);

                WriteCellValue(detalheContaAPagar.Id, contasAPagarDataRow, 1, styles[0]);
                WriteCellValue(detalheContaAPagar.NumeroDocumento, contasAPagarDataRow, 2, styles[1]);
                // Every entry must carry a due date, because reading Value on a null nullable date
                // throws an InvalidOperationException.
                WriteCellValue(detalheContaAPagar.DataVencimento.Value, contasAPagarDataRow, 3, styles[2]);
                WriteCellValue(detalheContaAPagar.NumeroParcela, contasAPagarDataRow, 4, styles[3]);
                WriteCellValue(detalheContaAPagar.Valor, contasAPagarDataRow, 5, styles[4]);
                WriteCellValue(detalheContaAPagar.ValorPago, contasAPagarDataRow, 6, styles[5]);
                WriteCellValue(detalheContaAPagar.SaldoAPagar, contasAPagarDataRow, 7, styles[6]);

                // The local rowIndex is incremented here, which only affects this loop. Write
                // picks up the next free row again through sheet.LastRowNum.
                rowIndex++;
            }
        }

        private void writeCellValuesPagamentos(SubstituicaoDeBaixasViewModel viewModel, List<ICellStyle> styles, int rowIndex)
        {
            foreach (var detalhePagamento in viewModel.DetalhesPagamentos)
            {
                var pagamentosDataRow = sheet.CreateRow(rowIndex);

                WriteCellValue(detalhePagamento.Id, pagamentosDataRow, 1, styles[0]);
                WriteCellValue(detalhePagamento.NumeroDoDocumento, pagamentosDataRow, 2, styles[1]);
                // Every payment must have a date here, because a null date throws when Value is
                // read.
                WriteCellValue(detalhePagamento.Data.Value, pagamentosDataRow, 3, styles[2]);
                WriteCellValue(detalhePagamento.Valor, pagamentosDataRow, 4, styles[3]);
                WriteCellValue(detalhePagamento.ValorBaixas, pagamentosDataRow, 5, styles[4]);
                WriteCellValue(detalhePagamento.SaldoDisponivel, pagamentosDataRow, 6, styles[5]);

                rowIndex++;
            }
        }

        /// <summary>
        /// Writes the totals of the three amount columns under their columns and leaves columns 1
        /// to 4 blank. An empty list gives totals of zero.
        /// </summary>
        private void writeSummaryContasAPagar(SubstituicaoDeBaixasViewModel viewModel, List<ICellStyle> styles, int rowIndex)
        {
            var totaisContasAPagarRow = sheet.CreateRow(rowIndex);
            // The totals reuse the column styles, so they carry the same two-decimal format as the
            // values above them.
            WriteCellValue(viewModel.DetalhesContasAPagar.Sum(d => d.Valor), totaisContasAPagarRow, 5, styles[4]);
            WriteCellValue(viewModel.DetalhesContasAPagar.Sum(d => d.ValorPago), totaisContasAPagarRow, 6, styles[5]);
            WriteCellValue(viewModel.DetalhesContasAPagar.Sum(d => d.SaldoAPagar), totaisContasAPagarRow, 7, styles[6]);
        }

        /// <summary>
        /// Totals the three payment amount columns 4 to 6 with styles 3 to 5, which keeps the
        /// one-column offset between style index and column. An empty list writes zeros.
        /// </summary>
        private void writeSummaryPagamentos(SubstituicaoDeBaixasViewModel viewModel, List<ICellStyle> styles, int rowIndex)
        {
            var totaisPagamentosRow = sheet.CreateRow(rowIndex);
            WriteCellValue(viewModel.DetalhesPagamentos.Sum(d => d.Valor), totaisPagamentosRow, 4, styles[3]);
            WriteCellValue(viewModel.DetalhesPagamentos.Sum(d => d.ValorBaixas), totaisPagamentosRow, 5, styles[4]);
            WriteCellValue(viewModel.DetalhesPagamentos.Sum(d => d.SaldoDisponivel), totaisPagamentosRow, 6, styles[5]);
        }
    }
}
