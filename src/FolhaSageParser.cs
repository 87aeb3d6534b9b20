/*
 * Reads a pipe-delimited payroll posting file line by line and turns each non-blank line into a
 * LancamentoFolhaSageDTO. The path is fixed at construction, and Parse does all the work,
 * appending to a list held in a field and returning that list.
 */
namespace PelvoVo
{
    using DataTransfer.DTO;
    using Infra.TypeExtension;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class FolhaSageParser
    {
        private readonly string enderecoArquivo;
        /// <summary>
        /// Kept as a field and never cleared, so a second Parse call appends to the same list and
        /// returns the same instance.
        /// </summary>
        private readonly List<LancamentoFolhaSageDTO> lancamentos = new List<LancamentoFolhaSageDTO>();

        public FolhaSageParser(string enderecoArquivo)
        {
            this.enderecoArquivo = enderecoArquivo;
        }

        public List<LancamentoFolhaSageDTO> Parse()
        {
            // Read with the platform's default encoding rather than UTF-8.
            using (StreamReader reader = new StreamReader(enderecoArquivo, Encoding.Default))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();

                    if (!string.IsNullOrEmpty(line))
                    {
                        // Fields are positional, indexes 0 to 8; fewer than nine fields throws
                        // IndexOutOfRangeException, and a non-numeric field makes Convert.ToInt32
                        // throw FormatException, ending the whole parse.
                        string[] campos = line.Split('|');

                        LancamentoFolhaSageDTO lancamento = new LancamentoFolhaSageDTO();

                        lancamento.Filial = Convert.ToInt32(campos[0]);

                        // Expects six digits as day, month and two-digit year; any other layout
                        // throws FormatException.
                        lancamento.Data = DateTime.ParseExact(campos[1], "ddMMyy", new System.Globalization.CultureInfo("pt-BR"));

                        lancamento.Debito = Convert.ToInt32(campos[2]);
                        lancamento.Credito = Convert.ToInt32(campos[3]);

                        // The amount is given in cents with no separator, so "12345" becomes
                        // 123.45; casting to decimal before dividing keeps the cents.
                        lancamento.ValorDoLancamento = (decimal)campos[4].ToInt() / 100;

                        lancamento.CodigoDoHistorico = Convert.ToInt32(campos[5]);
                        // Double quotes are removed first, then surrounding spaces are trimmed.
                        lancamento.Historico = Convert.ToString(campos[6]).Replace("\"", "").Trim();

                        lancamento.CodigoDoCentroDeCusto = Convert.ToInt32(campos[7]);
                        lancamento.CodigoDoHistoricoDoCentroDeCusto = Convert.ToInt32(campos[8]);

                        // Each side gets the amount only when its account code is positive and
                        // stays null otherwise; if both codes are positive, both sides carry the
                        // same amount.
                        lancamento.ValorDebito = lancamento.Debito > 0 ? lancamento.ValorDoLancamento : default(decimal?);
                        lancamento.ValorCredito = lancamento.Credito > 0 ? lancamento.ValorDoLancamento : default(decimal?);

                        lancamentos.Add(lancamento);
                    }
                }
            }

            return lancamentos;
        }
    }
}
