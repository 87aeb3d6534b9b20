// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class MovimentacaoFinanceiraConsolidadaDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public class Item
        {
            public int? IdMovimentacao { get; set; }
            public int? IdContaCorrente { get; set; }
            public DateTime? DataEmissao { get; set; }
            public DateTime? DataVencimento { get; set; }
            public string NomeEmpresa { get; set; }
            public string NomeContaCorrente { get; set; }
            public List<UnidadeDeNegocioDTO> UnidadesDeNegocioVinculadas { get; set; }
            public string NomeFavorecido { get; set; }
            public string CnpjCpfFavorecido { get; set; }
            public string Descricao { get; set; }
            public string NumeroDoDocumento { get; set; }
            public decimal? ValorEntrada { get; set; }
            public decimal? ValorSaida { get; set; }
            public decimal? ValorSaldo { get; set; }
        }
        /// <summary>The server sends each row complete; nothing is left to fill in on the client.</summary>
        public void Denormaliza() { }
    }
}
