// Stand-in for the ERP's documents attached to a record (by origin and origin id).
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class DocumentosVinculadosDTO
    {
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int Id { get; set; }
            public string Origem { get; set; }
            public int IdOrigem { get; set; }
            public string Nome { get; set; }
            public string Extensao { get; set; }
            /// <summary>Size in Kb.</summary>
            public decimal Tamanho { get; set; }
            public string Conteudo { get; set; }
            public DateTime ArquivadoEm { get; set; }
            public string NomeDoUsuario { get; set; }
        }
    }
}
