/*
 * Renders a financial-movements statement as an in-memory PDF. GeraPdf builds a fresh builder,
 * sets up the page and footer, opens the document and adds three parts in order: a title table, a
 * one-column table of filter lines, and a ten-column movements table ending in a totals row.
 * base.AddCell takes no table argument and works on the shared inherited table and currentFont
 * fields. So each section first assigns table, then adds its cells, then adds the table to the
 * document.
 */
using DataTransfer.DTO;
using Domain.entity;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static DataTransfer.DTO.MovimentacoesFinanceirasDTO;

namespace PelvoVo.Builders
{
    public class MovimentacoesFinanceirasPdfBuilder : BasicPdfWriter
    {
        public static MemoryStream GeraPdf(IEnumerable<Item> itens, FiltroDeMovimentacoesFinanceirasDTO filtro, int pageSizeOption, bool rotate)
        {
            var pdf = new MovimentacoesFinanceirasPdfBuilder();

            Rectangle pageSize = pdf.getPageSize(pageSizeOption);

            // rotate swaps the chosen size's width and height through Rectangle.Rotate, turning a
            // portrait page into landscape.
            pdf.initDocument(rotate ? pageSize.Rotate() : pageSize, 20, 20, 20, 10);

            // The footer is installed before Open so iTextSharp applies it from the first page on.
            pdf.montaRodape();

            pdf.document.Open();

            pdf.montaTitulo();
            pdf.montaCabecalho(filtro);
            pdf.montaDetalhes(itens);

            pdf.document.Close();

            return pdf.GetMemoryStream();
        }

        private void montaTitulo()
        {
            table = new PdfPTable(1);
            currentFont = ARIAL_8_BOLD;

            table.SetWidths(new int[] { 100 });
            table.WidthPercentage = 100;
            table.HeaderRows = 0;

            // The title uses its own 10-point bold font and 10-point vertical padding in a single
            // full-width cell.
            PdfPCell c = new PdfPCell(new Phrase("MOVIMENTAÇÃO FINANCEIRA", ARIAL_10_BOLD));
            c.PaddingTop = 10f;
            c.PaddingBottom = 10f;
            c.HorizontalAlignment = HORIZONTAL_ALIGN_CENTER;

            table.AddCell(c);

            document.Add(table);
        }

        private void montaCabecalho(FiltroDeMovimentacoesFinanceirasDTO filtro)
        {
            // Each filter line gets its label prefix. A null account or company name concatenates
            // as empty text, but filtro and its Periodo must not be null.
            table = criaTabela(new int[] { 100 });
            table.DefaultCell.PaddingTop = 6f;
            table.DefaultCell.PaddingBottom = 6f;

            var list = new List<String>();
            list.Add("Conta: " + filtro.NomeDaConta);
            list.Add("Titular: " + filtro.NomeDaEmpresa);
            list.Add("Período: " + filtro.Periodo.Descricao);

            base.AddCell(list);

            document.Add(table);
        }

        private void montaDetalhes(IEnumerable<Item> movimentacoes)
        {
            // Widths are relative and sum to 91, so Descrição and the payee column each get 20/91,
            // about 22% of the width. Cells fill the ten columns row by row, so every row below
            // must add exactly ten cells or later values shift columns.
            table = criaTabela(new int[] { 2, 5, 6, 6, 20, 20, 8, 8, 8, 8 });

            base.AddCell("Sit", HORIZONTAL_ALIGN_CENTER);
            base.AddCell("Nr", HORIZONTAL_ALIGN_CENTER);
            base.AddCell("Data", HORIZONTAL_ALIGN_CENTER);
            base.AddCell("Vencto", HORIZONTAL_ALIGN_CENTER);
            base.AddCell("Descrição", HORIZONTAL_ALIGN_LEFT);
            base.AddCell("Recebido de / Pago a", HORIZONTAL_ALIGN_LEFT);
            base.AddCell("Doc", HORIZONTAL_ALIGN_CENTER);
            base.AddCell("Entrada", HORIZONTAL_ALIGN_RIGHT);
            base.AddCell("Saída", HORIZONTAL_ALIGN_RIGHT);
            base.AddCell("Saldo", HORIZONTAL_ALIGN_RIGHT);

            // In iTextSharp side 1 is TOP and side 2 is BOTTOM, so rows after the header are drawn
            // without horizontal borders.
            table.DefaultCell.DisableBorderSide(1);
            table.DefaultCell.DisableBorderSide(2);

            foreach (Item movimentacao in movimentacoes)
            {
                // A situation of "N" prints blank. The "#,###" format prints nothing for an id of
                // 0. Balance rows (IsSaldo) leave both date columns blank.
                base.AddCell(movimentacao.Situacao == "N" ? String.Empty : movimentacao.Situacao, HORIZONTAL_ALIGN_CENTER);
                base.AddCell(movimentacao.Id.ToString("#,###"), HORIZONTAL_ALIGN_CENTER);
                base.AddCell(movimentacao.IsSaldo ? String.Empty : movimentacao.Data.ToString("dd/MM/yyyy"), HORIZONTAL_ALIGN_CENTER);
                base.AddCell(movimentacao.IsSaldo ? String.Empty : movimentacao.DataVencimento.ToString("dd/MM/yyyy"), HORIZONTAL_ALIGN_CENTER);
                base.AddCell(movimentacao.Descricao, HORIZONTAL_ALIGN_LEFT);
                base.AddCell(movimentacao.NomeFavorecido, HORIZONTAL_ALIGN_LEFT);
                base.AddCell(movimentacao.NumeroDoDocumento, HORIZONTAL_ALIGN_CENTER);
                // Valor lands in Entrada or Saída by flag, and an item with neither flag leaves
                // both blank. "#,##0.00" prints 1234.5 as 1,234.50, with separators taken from the
                // current culture.
                base.AddCell(movimentacao.IsEntrada ? movimentacao.Valor.ToString("#,##0.00") : string.Empty, HORIZONTAL_ALIGN_RIGHT);
                base.AddCell(movimentacao.IsSaida ? movimentacao.Valor.ToString("#,##0.00") : string.Empty, HORIZONTAL_ALIGN_RIGHT);
                base.AddCell(movimentacao.ValorSaldo.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            }

            // The sequence is enumerated again here and in LastOrDefault, so it must yield the
            // same items each time. The final balance is the last item's ValorSaldo, so the
            // sequence's order decides it. An empty sequence prints 0.00 in all three totals.
            decimal totalDeSaidas = movimentacoes.Where(m => m.IsSaida).Sum(m => m.Valor);
            decimal totalDeEntradas = movimentacoes.Where(m => m.IsEntrada).Sum(m => m.Valor);
            decimal saldo = movimentacoes.LastOrDefault()?.ValorSaldo ?? decimal.Zero;

            base.AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
            base.AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
            base.AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
            base.AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
            base.AddCell("SALDO FINAL", HORIZONTAL_ALIGN_LEFT);
            base.AddCell(string.Empty, HORIZONTAL_ALIGN_LEFT);
            base.AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
            base.AddCell(totalDeEntradas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            base.AddCell(totalDeSaidas.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);
            base.AddCell(saldo.ToString("#,##0.00"), HORIZONTAL_ALIGN_RIGHT);

            // Re-enabling the bottom border and adding one empty cell per column appends a blank
            // row whose lower line closes the table.
            table.DefaultCell.EnableBorderSide(2);
            for (var i = 0; i < table.NumberOfColumns; i++)
            {
                base.AddCell(string.Empty, HORIZONTAL_ALIGN_CENTER);
            }

            document.Add(table);
        }

        private void montaRodape()
        {
            // The footer holds the application name, ten spaces and the generation time. The false
            // argument to HeaderFooter turns off page numbering.
            Phrase footline = new Phrase($"{Context.NomeDoAplicativo}{new String(' ', 10)}{DateTime.Now.ToString("dd/MM/yyyy HH:mm")}", ARIAL_6_NORMAL);

            pageFooter = new HeaderFooter(footline, false);
            pageFooter.BorderWidth = 0;
            pageFooter.Alignment = HORIZONTAL_ALIGN_CENTER;
            document.Footer = pageFooter;
        }

        /// <summary>
        /// Returns a full-width table with shared default-cell styling. It also switches
        /// currentFont to 6-point Arial for the cells the caller adds next.
        /// </summary>
        private PdfPTable criaTabela(int[] largurasDasColunas)
        {
            var tabela = new PdfPTable(largurasDasColunas.Length)
            {
                HeaderRows = 0,
                WidthPercentage = 100,
            };

            tabela.SetWidths(largurasDasColunas);
            tabela.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            tabela.DefaultCell.BorderColor = Color.BLACK;
            tabela.DefaultCell.BorderWidth = 0.3f;
            tabela.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            tabela.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            tabela.SpacingBefore = 4f;
            tabela.DefaultCell.FixedHeight = 8f;
            currentFont = ARIAL_6_NORMAL;

            return tabela;
        }
    }
}
