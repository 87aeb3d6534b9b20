// Stand-ins for the ERP's payroll records: the year/month/category tree, the list filter, the
// payroll parameters (accounts owed to a supplier) and the lines of the Sage and Domínio files.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ArvoreDeFolhasDePagamentoDTO
    {
        public List<AnoDTO> Anos { get; set; } = new List<AnoDTO>();

        public class AnoDTO
        {
            public int Ano { get; set; }
            public List<MesDTO> Meses { get; set; } = new List<MesDTO>();
        }

        public class MesDTO
        {
            public int Mes { get; set; }
            public List<string> Categorias { get; set; } = new List<string>();
        }

        public class MesEAnoDTO
        {
            public int Mes { get; set; }
            public int Ano { get; set; }
            public string MesAsString => Mes.ToString("00");
            public string AnoAsString => Ano.ToString("0000");
        }
    }

    public class FiltroDaFolhaDePagamentoDTO
    {
        public int? Ano { get; set; }
        public int? Mes { get; set; }
        public string Categoria { get; set; }
    }

    public class ParametroDeFolhaDePagamentoDTO
    {
        public int Id { get; set; }
        public int IdContaContabil { get; set; }
        public int CodigoReduzidoDaContaContabil { get; set; }
        public string NomeDaContaContabil { get; set; }
        public int IdFornecedor { get; set; }
        public string NomeDoFornecedor { get; set; }
    }

    public class LancamentoFolhaSageDTO
    {
        public int Filial { get; set; }
        public DateTime Data { get; set; }
        public int Debito { get; set; }
        public int Credito { get; set; }
        public decimal ValorDoLancamento { get; set; }
        public int CodigoDoHistorico { get; set; }
        public string Historico { get; set; }
        public int CodigoDoCentroDeCusto { get; set; }
        public int CodigoDoHistoricoDoCentroDeCusto { get; set; }
        public decimal? ValorDebito { get; set; }
        public decimal? ValorCredito { get; set; }
    }

    public class LancamentoFolhaDominioDTO
    {
        public int Dia { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public DateTime Data => new DateTime(Ano, Mes, Dia);
        public int CodigoContaDebito { get; set; }
        public int CodigoContaCredito { get; set; }
        public decimal Valor { get; set; }
        public string Historico { get; set; }
    }
}
