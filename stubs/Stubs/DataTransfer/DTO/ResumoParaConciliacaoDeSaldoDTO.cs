// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ResumoParaConciliacaoDeSaldoDTO
    {
        public DateTime? DataDaUltimaConciliacao { get; set; }
        public DateTime MaiorDataDeMovimentacao { get; set; }
        public decimal SaldoInicial { get; set; }
        public int NumeroDeEntradas { get; set; }
        public decimal ValorDasEntradas { get; set; }
        public int NumeroDeSaidas { get; set; }
        public decimal ValorDasSaidas { get; set; }
        public decimal SaldoFinal { get; set; }
    }
}
