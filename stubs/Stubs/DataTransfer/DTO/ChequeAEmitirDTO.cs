// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;
// Stand-in for the ERP's DTO of a cheque to issue for payables.

namespace DataTransfer.DTO
{
    public class ChequeAEmitirDTO
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public int IdContaCorrente { get; set; }
        public int? IdClienteFornecedor { get; set; }
        public string NomeDoFavorecido { get; set; }
        public decimal Valor { get; set; }
        public List<int> IdsContasAPagar { get; set; } = new List<int>();
        public long TimeStamp { get; set; }

        public static void Copia(ChequeAEmitirDTO origem, ChequeAEmitirDTO destino)
        {
            destino.Id = origem.Id;
            destino.Data = origem.Data;
            destino.IdContaCorrente = origem.IdContaCorrente;
            destino.IdClienteFornecedor = origem.IdClienteFornecedor;
            destino.NomeDoFavorecido = origem.NomeDoFavorecido;
            destino.Valor = origem.Valor;
            destino.IdsContasAPagar = origem.IdsContasAPagar;
            destino.TimeStamp = origem.TimeStamp;
        }
    }
}
