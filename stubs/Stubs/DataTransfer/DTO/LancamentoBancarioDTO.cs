// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class LancamentoBancarioDTO
    {
        public DateTime Data { get; set; }
        public string Documento { get; set; }
        public string Historico { get; set; }
        /// <summary>The value with its sign: negative for debits.</summary>
        public decimal Valor { get; set; }
        public decimal ValorAbsoluto => Math.Abs(Valor);
        /// <summary>The document with its punctuation and spaces taken out (letters and digits only).</summary>
        public string DocumentoSemFormatacao => Documento == null ? null : new string(Documento.Where(char.IsLetterOrDigit).ToArray());
        public string Natureza { get; set; }
        /// <summary>N (não conciliado) or C (conciliado).</summary>
        public string Situacao { get; set; }
        public List<MovimentacaoFinanceiraDTO> Movimentacoes { get; set; } = new List<MovimentacaoFinanceiraDTO>();
    }
}
