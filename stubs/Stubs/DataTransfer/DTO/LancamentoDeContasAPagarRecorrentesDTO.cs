// Stand-in for the ERP's DTO of a recurring payable entry: the payable's header fields plus
// the recurrences (one payable per recurrence) to create.
using System;
using System.Collections.Generic;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class LancamentoDeContasAPagarRecorrentesDTO : ContaAPagar
    {
        public string Frequencia { get; set; }
        public List<RecorrenciaDTO> Recorrencias { get; set; } = new List<RecorrenciaDTO>();
        public decimal? ValorTotalEmMoedaEstrangeira { get; set; }

        public class RecorrenciaDTO
        {
            public string NumeroParcela { get; set; }
            public DateTime DataVencimento { get; set; }
            public DateTime DataFluxoDeCaixa { get; set; }
        }
    }
}
