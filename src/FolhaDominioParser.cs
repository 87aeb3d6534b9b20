/*
 * Reads a pipe-delimited text file into one entry per line, turning the date, debit and credit
 * account codes, amount and description into an entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataTransfer.DTO;
using Infra.TypeExtension;

namespace PelvoVo
{
    public class FolhaDominioParser
    {
        public static List<LancamentoFolhaDominioDTO> Parse(string nomeDoArquivo)
        {
            List<LancamentoFolhaDominioDTO> list = new List<LancamentoFolhaDominioDTO>();
            IEnumerable<string> lines = File.ReadLines(nomeDoArquivo);
            foreach (string line in lines)
            {
                // Every line, blank ones included, must split into at least seven fields. Field 0
                // and field 5 are not used.
                string[] col = line.Split('|');
                LancamentoFolhaDominioDTO lancamento = new LancamentoFolhaDominioDTO()
                {
                    Dia = col[1].Left(2).ToInt(),
                    Mes = (col[1].Substring(2, 2)).ToInt(),
                    Ano = col[1].Right(2).ToInt() + 2000,
                    CodigoContaDebito = col[2].ToInt(),
                    CodigoContaCredito = col[3].ToInt(),
                    Valor = col[4].Replace(".", ",").ToDecimal(),
                    Historico = col[6],
                };
                list.Add(lancamento);
            }
            return list;
        }
    }
}
