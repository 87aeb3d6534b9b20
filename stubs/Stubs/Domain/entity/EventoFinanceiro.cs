// Stand-in for the ERP entity of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Domain.entity
{
    public class EventoFinanceiro
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>ENTRADA or SAIDA.</summary>
        public string Natureza { get; set; }
        public bool Ativo { get; set; } = true;
        public override string ToString() => Nome;
        public static void Copia(EventoFinanceiro origem, EventoFinanceiro destino)
        {
            destino.Id = origem.Id;
            destino.Nome = origem.Nome;
            destino.Natureza = origem.Natureza;
            destino.Ativo = origem.Ativo;
        }
    }
}
