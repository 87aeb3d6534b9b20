// Stand-in for the ERP's log of the operations done on records (transações realizadas): each
// operation's origin and record, date, user and description.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class TransacoesRealizadasDTO
    {
        public List<Transacao> Transacoes { get; set; } = new List<Transacao>();

        public class Transacao
        {
            public int Id { get; set; }
            public string Origem { get; set; }
            public int IdOrigem { get; set; }
            public DateTime Data { get; set; }
            public string NomeDoUsuario { get; set; }
            public string Descricao { get; set; }
        }
    }
}
