// Stand-in for the ERP's customer/supplier ledger: the opening balance and the entries in date
// order, each with its debit, credit and running balance.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class RazaoDeClienteFornecedorDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public DateTime? Data { get; set; }
            public string IdMovimentacao { get; set; }
            public int? CodigoReduzido { get; set; }
            public string Documento { get; set; }
            public string FavorecidoSacado { get; set; }
            public string Descricao { get; set; }
            public string TipoDeVinculo { get; set; }
            public int? IdVinculo { get; set; }
            public decimal? ValorDebito { get; set; }
            public decimal? ValorCredito { get; set; }
            public decimal? ValorSaldo { get; set; }
            public int NumeroDaCorrespondencia { get; set; }
            public bool IsSaldoInicial { get; set; }
        }
    }
}
