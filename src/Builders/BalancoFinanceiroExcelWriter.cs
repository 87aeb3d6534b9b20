/*
 * Builds an Excel workbook with a single sheet that reports a financial balance: five title lines,
 * then four tables in a fixed order. The tables are current-account movement, cash generation,
 * receivables and payables. Write drives the whole run and keeps the inherited workbook and sheet
 * fields as shared state. Each table follows the same sequence of style list, name row, header
 * row, data rows and summary row. Every step places its rows relative to sheet.LastRowNum, so each
 * step depends on the previous one having already created its rows. The finished workbook is saved
 * to a generated file name, which is returned to the caller.
 */
using ExcelUtility;
using DataTransfer.DTO;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using System.IO;
using System;

namespace PelvoVo.Builders
{
    /// <summary>
    /// Writes into columns 1 through 5 and leaves column 0 empty in every row it creates.
    /// </summary>
    public class BalancoFinanceiroExcelWriter : BasicExcelWriter
    {
        /// <summary>
        /// The four tables are read from the ContasCorrentes, GeracaoDeCaixaPorContaContabil,
        /// ContasAReceber and ContasAPagar members of the balance, and the three strings only
        /// appear in the title lines.
        /// </summary>
        public string Write(BalancoFinanceiroDTO balanco, string nomesDasEmpresas, BasicPeriodoDTO periodo, string nomesDasContasCorrentes)
        {
            // The inherited workbook and sheet fields are replaced on each call, so every private
            // helper below works on the workbook of the latest Write and must run only after these
            // two assignments.
            workbook    = new NPOI.XSSF.UserModel.XSSFWorkbook();
            sheet       = workbook.CreateSheet("Plan1");
            sheet.DisplayGridlines = false;

            // Row 0 stays empty and the five titles fill rows 1 to 5, so LastRowNum is 5 when the
            // first table starts.
            int currentRow = 1;
            WriteTitle(Presentation.Infra.Context.Context.NomeDoAplicativo, currentRow++, 5);
            WriteTitle("Balanço Financeiro", currentRow++, 5);
            WriteTitle($"Empresas: {nomesDasEmpresas}", currentRow++, 5);
            WriteTitle($"Período: {periodo.Descricao}", currentRow++, 5);
            WriteTitle($"Contas correntes: {nomesDasContasCorrentes}", currentRow++, 5);

            List<ICellStyle> stylesMovimentoCaixa = createCellStylesBalancoPorContaCorrente();
            // Adding 2 to the last used row leaves one blank row before each table name. Worked
            // example: titles end at row 5, so the name goes on row 7, the headers on 8, and the
            // data on 9 onward.
            writeTableName("Movimentação em conta corrente", sheet.LastRowNum+2);
            writeColumnHeadersBalancoPorContaCorrente(stylesMovimentoCaixa, sheet.LastRowNum+1);
            // Data starts right below the header row. With three movements, rows 9, 10 and 11 are
            // created.
            writeCellValuesBalancoPorContaCorrente(balanco.ContasCorrentes, stylesMovimentoCaixa, sheet.LastRowNum + 1);
            // The summary goes right after the last data row, row 12 in the example. If there are
            // no movements, it sits directly under the headers.
            writeSummaryBalancoPorContaCorrente(balanco.ContasCorrentes, stylesMovimentoCaixa, sheet.LastRowNum + 1);

            List<ICellStyle> stylesGeracaoDeCaixa = createCellStylesGeracaoDeCaixa();
            // Same placement rule as above, counted from the previous table's summary row: a
            // summary on row 12 puts this name on row 14.
            writeTableName("Geraçao de caixa", sheet.LastRowNum+2);
            writeColumnHeadersGeracaoDeCaixa(stylesGeracaoDeCaixa, sheet.LastRowNum+1);
            // Group rows and their item rows are interleaved, so this table's height depends on
            // the item counts as well as the group count.
            writeCellValuesGeracaoDeCaixa(balanco.GeracaoDeCaixaPorContaContabil, stylesGeracaoDeCaixa, sheet.LastRowNum + 1);
            writeSummaryGeracaoDeCaixa(balanco.GeracaoDeCaixaPorContaContabil, stylesGeracaoDeCaixa, sheet.LastRowNum + 1);

            List<ICellStyle> stylesContasAReceber = createCellStylesContasAReceber();
            writeTableName("Contas a receber", sheet.LastRowNum+2);
            writeColumnHeadersContasAReceber(stylesContasAReceber, sheet.LastRowNum+1);
            writeCellValuesContasAReceber(balanco.ContasAReceber, stylesContasAReceber, sheet.LastRowNum + 1);
            writeSummaryContasAReceber(balanco.ContasAReceber, stylesContasAReceber, sheet.LastRowNum + 1);

            List<ICellStyle> stylesContasAPagar = createCellStylesContasAPagar();
            writeTableName("Contas a pagar", sheet.LastRowNum+2);
            writeColumnHeadersContasAPagar(stylesContasAPagar, sheet.LastRowNum + 1);
            writeCellValuesContasAPagar(balanco.ContasAPagar, stylesContasAPagar, sheet.LastRowNum + 1);
            writeSummaryContasAPagar(balanco.ContasAPagar, stylesContasAPagar, sheet.LastRowNum + 1);

            // Sizing runs only after all four tables exist, so the widths account for every row
            // written above.
            AutoSizeColumns(5);

            // FileMode.Create replaces any existing file with the generated name.
            string nomeArquivo = new ExcelFileNameGenerator().Name();
            FileStream sw = new FileStream(nomeArquivo, FileMode.Create);
            workbook.Write(sw, false);
            // Callers get the generated file name, not the workbook, and use it to locate the
            // saved report.
            return nomeArquivo;
        }

        /// <summary>
        /// Each call builds a new centered, bold style for the single name cell, which goes in
        /// column 1.
        /// </summary>
        private void writeTableName(string tableName, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            ICellStyle cellStyle = workbook.CreateCellStyle();
            cellStyle.Alignment = HorizontalAlignment.Center;
            cellStyle.SetFont(BoldFont);
            WriteCellValue(tableName, row, 1, cellStyle);
        }

        /// <summary>
        /// Index 0 is the centered text style for the name column. Indices 1 to 4 are right-aligned
        /// with the "#,##0.00" number format, one per numeric column. The header and summary
        /// writers use the same list, so the column headers are right-aligned too.
        /// </summary>
        private List<ICellStyle> createCellStylesBalancoPorContaCorrente()
        {
            return new List<ICellStyle>()
            {
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00")
            };
        }

        /// <summary>
        /// Only two entries, matching the two columns of this table. The writers for this table
        /// read only indices 0 and 1.
        /// </summary>
        private List<ICellStyle> createCellStylesGeracaoDeCaixa()
        {
            return new List<ICellStyle>()
            {
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00")
            };
        }

        /// <summary>
        /// Same layout as the current-account styles: one text style followed by four numeric
        /// styles.
        /// </summary>
        private List<ICellStyle> createCellStylesContasAReceber()
        {
            return new List<ICellStyle>()
            {
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00")
            };
        }

        /// <summary>
        /// Built separately from the receivables list, so later changes to one table's styles do
        /// not affect the other.
        /// </summary>
        private List<ICellStyle> createCellStylesContasAPagar()
        {
            return new List<ICellStyle>()
            {
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00"),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0.00")
            };
        }

        /// <summary>
        /// Header labels are written with the same styles as the data columns under them, one style
        /// per column index.
        /// </summary>
        private void writeColumnHeadersBalancoPorContaCorrente(List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue("Conta Corrente",    row, 1, styles[0]);
            WriteCellValue("Saldo Inicial",     row, 2, styles[1]);
            WriteCellValue("Entradas",          row, 3, styles[2]);
            WriteCellValue("Saídas",            row, 4, styles[3]);
            WriteCellValue("Saldo Final",       row, 5, styles[4]);
        }

        private void writeColumnHeadersGeracaoDeCaixa(List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue("Conta",          row, 1, styles[0]);
            WriteCellValue("Valor",          row, 2, styles[1]);
        }

        /// <summary>
        /// The labels read Ingressos and Baixas, but the data writer fills those columns from
        /// Entradas and Saidas.
        /// </summary>
        private void writeColumnHeadersContasAReceber(List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue("Prazo",         row, 1, styles[0]);
            WriteCellValue("Saldo Inicial", row, 2, styles[1]);
            WriteCellValue("Ingressos",     row, 3, styles[2]);
            WriteCellValue("Baixas",        row, 4, styles[3]);
            WriteCellValue("Saldo Final",   row, 5, styles[4]);
        }

        private void writeColumnHeadersContasAPagar(List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue("Prazo",         row, 1, styles[0]);
            WriteCellValue("Saldo Inicial", row, 2, styles[1]);
            WriteCellValue("Ingressos",     row, 3, styles[2]);
            WriteCellValue("Baixas",        row, 4, styles[3]);
            WriteCellValue("Saldo Final",   row, 5, styles[4]);
        }











        /// <summary>
        /// Writes one row per movement in enumeration order, advancing rowIndex after each row. An
        /// empty Movimentos collection writes nothing.
        /// </summary>
        private void writeCellValuesBalancoPorContaCorrente(BalancoFinanceiroDTO.Balanco balancoPorContaCorrente, List<ICellStyle> styles, int rowIndex)
        {
            foreach (var movimento in balancoPorContaCorrente.Movimentos)
            {
                IRow row = sheet.CreateRow(rowIndex);
                WriteCellValue(movimento.Nome,          row, 1, styles[0]);
                WriteCellValue(movimento.SaldoInicial,  row, 2, styles[1]);
                WriteCellValue(movimento.Entradas,      row, 3, styles[2]);
                WriteCellValue(movimento.Saidas,        row, 4, styles[3]);
                WriteCellValue(movimento.SaldoFinal,    row, 5, styles[4]);
                rowIndex++;
            }
        }

        /// <summary>
        /// Each group row is followed by its own item rows. Worked example: two groups with two
        /// items and one item give rows g1, i, i, g2, i, five rows in all.
        /// </summary>
        private void writeCellValuesGeracaoDeCaixa(BalancoFinanceiroDTO.GeracaoDeCaixa geracaoDeCaixa, List<ICellStyle> styles, int rowIndex)
        {
            foreach (var grupo in geracaoDeCaixa.Grupos)
            {
                IRow row = sheet.CreateRow(rowIndex);
                WriteCellValue(grupo.Nome,  row, 1, styles[0]);
                WriteCellValue(grupo.Valor, row, 2, styles[1]);
                rowIndex++;

                foreach (var item in grupo.Itens)
                {
                    row = sheet.CreateRow(rowIndex);
                    // The eight leading spaces indent the item names under their group inside the
                    // same column 1 cell.
                    WriteCellValue("        " + item.Nome,  row, 1, styles[0]);
                    WriteCellValue(item.Valor,              row, 2, styles[1]);
                    rowIndex++;
                }
            }
        }
        /// <summary>
        /// Same row layout as the current-account table, applied to the receivables balance.
        /// </summary>
        private void writeCellValuesContasAReceber(BalancoFinanceiroDTO.Balanco contasAReceber, List<ICellStyle> styles, int rowIndex)
        {
            foreach (var movimento in contasAReceber.Movimentos)
            {
                IRow row = sheet.CreateRow(rowIndex);
                WriteCellValue(movimento.Nome,          row, 1, styles[0]);
                WriteCellValue(movimento.SaldoInicial,  row, 2, styles[1]);
                WriteCellValue(movimento.Entradas,      row, 3, styles[2]);
                WriteCellValue(movimento.Saidas,        row, 4, styles[3]);
                WriteCellValue(movimento.SaldoFinal,    row, 5, styles[4]);
                rowIndex++;
            }
        }

        /// <summary>
        /// Same row layout again, applied to the payables balance.
        /// </summary>
        private void writeCellValuesContasAPagar(BalancoFinanceiroDTO.Balanco contasAPagar, List<ICellStyle> styles, int rowIndex)
        {
            foreach (var movimento in contasAPagar.Movimentos)
            {
                IRow row = sheet.CreateRow(rowIndex);
                WriteCellValue(movimento.Nome,          row, 1, styles[0]);
                WriteCellValue(movimento.SaldoInicial,  row, 2, styles[1]);
                WriteCellValue(movimento.Entradas,      row, 3, styles[2]);
                WriteCellValue(movimento.Saidas,        row, 4, styles[3]);
                WriteCellValue(movimento.SaldoFinal,    row, 5, styles[4]);
                rowIndex++;
            }
        }









        /// <summary>
        /// The summary row leaves column 1 blank and writes only the four totals from Sumario under
        /// their numeric columns.
        /// </summary>
        private void writeSummaryBalancoPorContaCorrente(BalancoFinanceiroDTO.Balanco balancoPorContaCorrente, List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue(balancoPorContaCorrente.Sumario.SaldoInicial, row, 2, styles[1]);
            WriteCellValue(balancoPorContaCorrente.Sumario.Entradas,     row, 3, styles[2]);
            WriteCellValue(balancoPorContaCorrente.Sumario.Saidas,       row, 4, styles[3]);
            WriteCellValue(balancoPorContaCorrente.Sumario.SaldoFinal,   row, 5, styles[4]);
        }

        /// <summary>
        /// Unlike the other summaries, this one fills column 1 with the name taken from Resultado.
        /// </summary>
        private void writeSummaryGeracaoDeCaixa(BalancoFinanceiroDTO.GeracaoDeCaixa geracaoDeCaixa, List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue(geracaoDeCaixa.Resultado.Nome,  row, 1, styles[0]);
            WriteCellValue(geracaoDeCaixa.Resultado.Valor, row, 2, styles[1]);
        }

        /// <summary>
        /// Totals come from Sumario, and the writer never adds up the data rows itself.
        /// </summary>
        private void writeSummaryContasAReceber(BalancoFinanceiroDTO.Balanco contasAReceber, List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue(contasAReceber.Sumario.SaldoInicial,   row, 2, styles[1]);
            WriteCellValue(contasAReceber.Sumario.Entradas,       row, 3, styles[2]);
            WriteCellValue(contasAReceber.Sumario.Saidas,         row, 4, styles[3]);
            WriteCellValue(contasAReceber.Sumario.SaldoFinal,     row, 5, styles[4]);
        }

        /// <summary>
        /// Same blank first column and four totals as the receivables summary.
        /// </summary>
        private void writeSummaryContasAPagar(BalancoFinanceiroDTO.Balanco contasAPagar, List<ICellStyle> styles, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            WriteCellValue(contasAPagar.Sumario.SaldoInicial,   row, 2, styles[1]);
            WriteCellValue(contasAPagar.Sumario.Entradas,       row, 3, styles[2]);
            WriteCellValue(contasAPagar.Sumario.Saidas,         row, 4, styles[3]);
            WriteCellValue(contasAPagar.Sumario.SaldoFinal,     row, 5, styles[4]);
        }
    }
}
