// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FiltroDeMovimentacoesFinanceirasDTO
    {
        public int IdConta { get; set; }
        public string NomeDaConta { get; set; }
        public string NomeDaEmpresa { get; set; }
        public BasicPeriodoDTO Periodo { get; set; } = new BasicPeriodoDTO(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today);
        public bool AgruparPorConciliacao { get; set; }
    }
}
