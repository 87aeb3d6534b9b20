// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class BasicPeriodoDTO
    {
        public BasicPeriodoDTO() { }
        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal) { DataInicial = dataInicial; DataFinal = dataFinal; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string Descricao => DataInicial.ToString("dd/MM/yyyy") + " a " + DataFinal.ToString("dd/MM/yyyy");
        public BasicPeriodoDTO Clone() => new BasicPeriodoDTO(DataInicial, DataFinal);
        public static void Copy(BasicPeriodoDTO origem, BasicPeriodoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
        }
    }
}
