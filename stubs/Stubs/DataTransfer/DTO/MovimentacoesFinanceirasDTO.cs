// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class MovimentacoesFinanceirasDTO
    {
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoFinal { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();
        /// <summary>One row of an account's statement: a movement, the opening balance row or a reconciliation row.</summary>
        public class Item
        {
            public int Id { get; set; }
            public DateTime Data { get; set; }
            public DateTime DataVencimento { get; set; }
            public string Descricao { get; set; }
            public string NomeFavorecido { get; set; }
            public string NumeroDoDocumento { get; set; }
            public string Natureza { get; set; }
            public decimal Valor { get; set; }
            public decimal ValorSaldo { get; set; }
            public string Situacao { get; set; }
            public string Origem { get; set; }
            public int? IdOrigem { get; set; }
            public int? IdConciliacao { get; set; }
            public bool IsSaldo { get; set; }
            public bool IsConciliacao { get; set; }
            public bool IsEntrada => !IsSaldo && !IsConciliacao && Natureza == "ENTRADA";
            public bool IsSaida => !IsSaldo && !IsConciliacao && Natureza != "ENTRADA";
            public decimal? ValorEntrada => IsEntrada ? Valor : (decimal?)null;
            public decimal? ValorSaida => IsSaida ? Valor : (decimal?)null;
            public string TextoSituacao => Situacao == "C" ? "C" : string.Empty;
        }
    }
}
