/*
 * Turns a statement file into a list of entry DTOs plus a balance. LeOfx pulls fields out of the
 * text with regular expressions, and LePlanilha walks the first sheet row by row. Both build every
 * entry through lancamento, so sign, nature and status are set the same way, and both throw when
 * no entry is found.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DataTransfer.DTO;
using NPOI.SS.UserModel;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Reads the entries of a bank statement: an OFX file (STMTTRN blocks, LEDGERBAL balance) or a
    /// spreadsheet whose rows hold date, description, document and value (negative for debits),
    /// with a final balance row optional. Gives the entries and the statement's balance.
    /// </summary>
    public static class LeitorDeExtrato
    {
        /// <summary>
        /// Reads the text after an opening tag, up to the next tag or line break, which covers OFX
        /// files whose tags are left unclosed; returns null when the tag is absent.
        /// </summary>
        private static string campo(string bloco, string nome)
        {
            var m = Regex.Match(bloco, "<" + nome + ">([^<\\r\\n]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : null;
        }

        /// <summary>
        /// Only the first eight characters (year, month and day) are parsed. Any time or zone
        /// suffix is ignored, and a shorter value throws.
        /// </summary>
        private static DateTime dataOfx(string texto) =>
            DateTime.ParseExact(texto.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Commas become dots before an invariant-culture parse, so "-1234,56" and "-1234.56" both
        /// give -1234.56.
        /// </summary>
        private static decimal valor(string texto) =>
            decimal.Parse(texto.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture);

        /// <summary>
        /// Negative values are SAIDA, and zero or positive values are ENTRADA. The value keeps its
        /// sign, and every entry starts with status N.
        /// </summary>
        private static LancamentoBancarioDTO lancamento(DateTime data, string historico, string documento, decimal valorComSinal) =>
            new LancamentoBancarioDTO
            {
                Data = data,
                Historico = historico,
                Documento = documento,
                Valor = valorComSinal,
                Natureza = valorComSinal < 0 ? "SAIDA" : "ENTRADA",
                Situacao = "N"
            };

        public static Tuple<List<LancamentoBancarioDTO>, decimal> LeOfx(string conteudo)
        {
            // Each STMTTRN block becomes one entry. MEMO is preferred over NAME, and CHECKNUM over
            // FITID; a block missing its date or amount makes the whole read throw.
            var lancamentos = Regex.Matches(conteudo, "<STMTTRN>(.*?)</STMTTRN>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
                .Cast<Match>()
                .Select(m => m.Groups[1].Value)
                .Select(b => lancamento(dataOfx(campo(b, "DTPOSTED")), campo(b, "MEMO") ?? campo(b, "NAME"), campo(b, "CHECKNUM") ?? campo(b, "FITID"), valor(campo(b, "TRNAMT"))))
                .ToList();
            if (lancamentos.Count == 0)
                throw new Exception("O arquivo não contém lançamentos de extrato!");
            var saldo = Regex.Match(conteudo, "<LEDGERBAL>(.*?)</LEDGERBAL>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // The balance is 0 when the file has no LEDGERBAL block.
            return Tuple.Create(lancamentos, saldo.Success ? valor(campo(saldo.Groups[1].Value, "BALAMT")) : 0m);
        }

        public static Tuple<List<LancamentoBancarioDTO>, decimal> LePlanilha(string arquivo)
        {
            IWorkbook planilha;
            using (var stream = File.OpenRead(arquivo))
                planilha = WorkbookFactory.Create(stream);
            var folha = planilha.GetSheetAt(0);
            var lancamentos = new List<LancamentoBancarioDTO>();
            decimal saldo = 0m;
            for (var i = folha.FirstRowNum; i <= folha.LastRowNum; i++)
            {
                var linha = folha.GetRow(i);
                var celulaData = linha?.GetCell(0);
                var celulaValor = linha?.GetCell(3);
                // Rows without a numeric fourth cell, such as headers, are skipped.
                if (celulaData == null || celulaValor == null || celulaValor.CellType != CellType.Numeric)
                    continue;
                if (celulaData.CellType != CellType.Numeric)
                {
                    // A text first cell starting with SALDO marks a balance row; if several
                    // appear, the last one wins.
                    if ((celulaData.ToString() ?? "").Trim().StartsWith("SALDO", StringComparison.OrdinalIgnoreCase))
                        saldo = (decimal)celulaValor.NumericCellValue;
                    continue;
                }
                // The numeric first cell is read as a date.
                lancamentos.Add(lancamento(celulaData.DateCellValue.Value, linha.GetCell(1)?.ToString(), linha.GetCell(2)?.ToString(), (decimal)celulaValor.NumericCellValue));
            }
            if (lancamentos.Count == 0)
                throw new Exception("A planilha não contém lançamentos de extrato!");
            return Tuple.Create(lancamentos, saldo);
        }
    }
}
