/*
 * Builds a financial balance report as an A4 PDF in memory, drawing on the page setup, fonts,
 * alignments and cell helper inherited from BasicPdfWriter. MontaBalancoEmPdf opens the document,
 * prints three filter lines, then adds four titled tables in a fixed order: current-account
 * movement, cash generation, receivables and payables. Each section method gets a new table from
 * criaTabela, stores it in the inherited table field, and fills it with AddCell. AddCell picks up
 * the shared currentFont field, so each font assignment must come before the cells it should
 * style.
 */
using DataTransfer.DTO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using System.IO;

namespace PelvoVo.Builders
{
    public class BalancoFinanceiroPdfBuilder : BasicPdfWriter
    {
        /// <summary>
        /// Builds the whole report in one pass and returns the stream that GetMemoryStream yields
        /// after the document is closed. Every section reads a member of balanco or periodo, so a
        /// null argument throws partway through.
        /// </summary>
        public MemoryStream MontaBalancoEmPdf(BalancoFinanceiroDTO balanco, string nomesDasEmpresas, BasicPeriodoDTO periodo, string nomesDasContasCorrentes)
        {
            // A4 page with a 20-point margin on each of the four sides.
            initDocument(PageSize.A4, 20, 20, 20, 20);

            reportTitle = "Balanço Financeiro";

            initPageHeader();

            initPageFooter(Presentation.Infra.Context.Context.NomeDoAplicativo);

            // iTextSharp rejects document.Add before Open, so every section must stay below this
            // call.
            document.Open();

            montaFiltro("Empresas: ", nomesDasEmpresas);
            // periodo is dereferenced here, while the two name strings go straight into a Phrase.
            montaFiltro("Período: ", periodo.Descricao);
            montaFiltro("Contas correntes: ", nomesDasContasCorrentes);

            montaBalancoPorContaCorrente(balanco.ContasCorrentes);

            montaGeracaoDeCaixa(balanco.GeracaoDeCaixaPorContaContabil);

            montaBalancoDeContasAReceber(balanco.ContasAReceber);

            montaBalancoDeContasAPagar(balanco.ContasAPagar);

            // Closing finishes the PDF, so no content may be added after this line.
            document.Close();

            return GetMemoryStream();
        }

        /// <summary>
        /// Writes one filter line with the label in normal weight and the value in bold. Zero
        /// spacing keeps the three lines stacked tightly.
        /// </summary>
        private void montaFiltro(string nomeDoFiltro, string descricaoDoFiltro)
        {
            var paragrafo = new Paragraph();
            paragrafo.SpacingBefore = 0;
            paragrafo.SpacingAfter = 0;

            paragrafo.Add(new Phrase(nomeDoFiltro, ARIAL_6_NORMAL));
            paragrafo.Add(new Phrase(descricaoDoFiltro, ARIAL_6_BOLD));

            document.Add(paragrafo);
        }


        /// <summary>
        /// Five columns with relative widths 60:10:10:10:10, which sum to 100, so the name column
        /// takes 60% of the row. The header row is bold and centred, each movement becomes a
        /// normal-weight row, and the Sumario row closes the table in bold. The format "#,##0.00"
        /// turns 1234.5 into "1,234.50" and -5 into "-5.00"; the separators follow the current
        /// culture, so pt-BR gives "1.234,50".
        /// </summary>
        private void montaBalancoPorContaCorrente(BalancoFinanceiroDTO.Balanco balancoPorContaCorrente)
        {
            var paragraph = new Paragraph(new Phrase("Movimentação em conta corrente", ARIAL_8_BOLD));
            paragraph.SpacingBefore = 30;
            paragraph.SpacingAfter = 0;
            document.Add(paragraph);

            table = criaTabela(new int[] { 60, 10, 10, 10, 10 });


            currentFont = ARIAL_6_BOLD;
            AddCell("Conta corrente", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saldo inicial", HORIZONTAL_ALIGN_CENTER);
            AddCell("Entradas", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saídas", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saldo Final", HORIZONTAL_ALIGN_CENTER);

            currentFont = ARIAL_6_NORMAL;

            // From here on the default cell has no top or bottom border, so the movement rows read
            // as open columns between side borders.
            table.DefaultCell.DisableBorderSide(PdfPCell.BOTTOM_BORDER);
            table.DefaultCell.DisableBorderSide(PdfPCell.TOP_BORDER);

            foreach (var movimento in balancoPorContaCorrente.Movimentos)
            {
                AddCell(movimento.Nome, HORIZONTAL_ALIGN_LEFT);
                AddCell(movimento.SaldoInicial.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.Entradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.Saidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.SaldoFinal.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            }

            currentFont = ARIAL_6_BOLD;
            // The bottom border is re-enabled only for the summary row, which draws the closing
            // line under the table.
            table.DefaultCell.EnableBorderSide(PdfPCell.BOTTOM_BORDER);

            AddCell(balancoPorContaCorrente.Sumario.Nome, HORIZONTAL_ALIGN_LEFT);
            AddCell(balancoPorContaCorrente.Sumario.SaldoInicial.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(balancoPorContaCorrente.Sumario.Entradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(balancoPorContaCorrente.Sumario.Saidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(balancoPorContaCorrente.Sumario.SaldoFinal.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);

            document.Add(table);
        }

        /// <summary>
        /// Two columns at 80:20. Each group adds a bold row with its own total, then one normal row
        /// per item. A group with two items therefore adds three rows, and the bold Resultado row
        /// comes last.
        /// </summary>
        private void montaGeracaoDeCaixa(BalancoFinanceiroDTO.GeracaoDeCaixa geracaoDeCaixa)
        {
            var paragraph = new Paragraph(new Phrase("Geração de caixa", ARIAL_8_BOLD));
            paragraph.SpacingBefore = 30;
            paragraph.SpacingAfter = 0;
            document.Add(paragraph);

            table = criaTabela(new int[] { 80, 20 });

            currentFont = ARIAL_6_BOLD;
            AddCell("Conta", HORIZONTAL_ALIGN_CENTER);
            AddCell("Valor", HORIZONTAL_ALIGN_CENTER);

            table.DefaultCell.DisableBorderSide(PdfPCell.BOTTOM_BORDER);
            table.DefaultCell.DisableBorderSide(PdfPCell.TOP_BORDER);

            foreach (var grupo in geracaoDeCaixa.Grupos)
            {
                // The font is set inside the loop because the item rows below switch it to normal,
                // and the next group needs bold again.
                currentFont = ARIAL_6_BOLD;
                AddCell(grupo.Nome, HORIZONTAL_ALIGN_LEFT);
                AddCell(grupo.Valor.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);

                currentFont = ARIAL_6_NORMAL;
                foreach (var item in grupo.Itens)
                {
                    // Eight leading spaces indent item names under their group, because every cell
                    // in this table is left-aligned.
                    AddCell(new string(' ', 8) + item.Nome, HORIZONTAL_ALIGN_LEFT);
                    AddCell(item.Valor.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                }
            }

            currentFont = ARIAL_6_BOLD;
            table.DefaultCell.EnableBorderSide(PdfPCell.BOTTOM_BORDER);

            AddCell(geracaoDeCaixa.Resultado.Nome, HORIZONTAL_ALIGN_LEFT);
            AddCell(geracaoDeCaixa.Resultado.Valor.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);

            document.Add(table);
        }

        /// <summary>
        /// Same layout and fields as the current-account table. Only the header labels differ: the
        /// Ingressos and Baixas columns show the Entradas and Saidas values of the shared Balanco
        /// type.
        /// </summary>
        private void montaBalancoDeContasAReceber(BalancoFinanceiroDTO.Balanco contasAReceber)
        {
            var paragraph = new Paragraph(new Phrase("Contas a receber", ARIAL_8_BOLD));
            paragraph.SpacingBefore = 30;
            paragraph.SpacingAfter = 0;
            document.Add(paragraph);

            table = criaTabela(new int[] { 60, 10, 10, 10, 10 });

            currentFont = ARIAL_6_BOLD;
            AddCell("Prazo", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saldo inicial", HORIZONTAL_ALIGN_CENTER);
            AddCell("Ingressos", HORIZONTAL_ALIGN_CENTER);
            AddCell("Baixas", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saldo Final", HORIZONTAL_ALIGN_CENTER);

            currentFont = ARIAL_6_NORMAL;

            table.DefaultCell.DisableBorderSide(PdfPCell.BOTTOM_BORDER);
            table.DefaultCell.DisableBorderSide(PdfPCell.TOP_BORDER);

            foreach (var movimento in contasAReceber.Movimentos)
            {
                AddCell(movimento.Nome, HORIZONTAL_ALIGN_LEFT);
                AddCell(movimento.SaldoInicial.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.Entradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.Saidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.SaldoFinal.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            }

            currentFont = ARIAL_6_BOLD;
            table.DefaultCell.EnableBorderSide(PdfPCell.BOTTOM_BORDER);
            AddCell(contasAReceber.Sumario.Nome, HORIZONTAL_ALIGN_LEFT);
            AddCell(contasAReceber.Sumario.SaldoInicial.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(contasAReceber.Sumario.Entradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(contasAReceber.Sumario.Saidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(contasAReceber.Sumario.SaldoFinal.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);

            document.Add(table);
        }

        /// <summary>
        /// Same layout and fields as the current-account table, with the Prazo label on the first
        /// column.
        /// </summary>
        private void montaBalancoDeContasAPagar(BalancoFinanceiroDTO.Balanco contasAPagar)
        {
            var paragraph = new Paragraph(new Phrase("Contas a pagar", ARIAL_8_BOLD));
            paragraph.SpacingBefore = 30;
            paragraph.SpacingAfter = 0;
            document.Add(paragraph);

            table = criaTabela(new int[] { 60, 10, 10, 10, 10 });

            currentFont = ARIAL_6_BOLD;
            AddCell("Prazo", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saldo inicial", HORIZONTAL_ALIGN_CENTER);
            AddCell("Entradas", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saídas", HORIZONTAL_ALIGN_CENTER);
            AddCell("Saldo Final", HORIZONTAL_ALIGN_CENTER);

            currentFont = ARIAL_6_NORMAL;

            table.DefaultCell.DisableBorderSide(PdfPCell.BOTTOM_BORDER);
            table.DefaultCell.DisableBorderSide(PdfPCell.TOP_BORDER);

            foreach (var movimento in contasAPagar.Movimentos)
            {
                AddCell(movimento.Nome, HORIZONTAL_ALIGN_LEFT);
                AddCell(movimento.SaldoInicial.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.Entradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.Saidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
                AddCell(movimento.SaldoFinal.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            }

            currentFont = ARIAL_6_BOLD;
            table.DefaultCell.EnableBorderSide(PdfPCell.BOTTOM_BORDER);
            AddCell(contasAPagar.Sumario.Nome, HORIZONTAL_ALIGN_LEFT);
            AddCell(contasAPagar.Sumario.SaldoInicial.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(contasAPagar.Sumario.Entradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(contasAPagar.Sumario.Saidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            AddCell(contasAPagar.Sumario.SaldoFinal.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);

            document.Add(table);
        }

        /// <summary>
        /// Creates a table with one column per entry in largurasDasColunas. The entries are
        /// relative weights, so { 80, 20 } gives a 4:1 split across the full page width. HeaderRows
        /// = 0 means no row repeats when a table continues onto a new page. The default cell
        /// carries the style shared by every section: black borders of 0.5 point, a fixed height of
        /// 8 points, no wrapping, and vertical centring.
        /// </summary>
        private PdfPTable criaTabela(int[] largurasDasColunas)
        {
            var table = new PdfPTable(largurasDasColunas.Length);
            table.HeaderRows = 0;
            table.WidthPercentage = 100;
            table.SetWidths(largurasDasColunas);
            // Nothing in this class resets this colour, so data and summary rows get the same
            // background as the header row.
            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor = Color.BLACK;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            table.DefaultCell.NoWrap = true;
            table.DefaultCell.FixedHeight = 8f;
            table.SpacingBefore = 3f;

            // Resetting the font here means each section starts from normal weight. That is why
            // every section sets bold itself before writing its header cells.
            currentFont = ARIAL_6_NORMAL;

            return table;
        }
    }
}
