// Stand-in for the ERP's payroll sheet list row (the server's summary of a sheet).
using System;

namespace DataTransfer.Proxy
{
    public class FolhaDePagamentoProxy
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string Categoria { get; set; }
        public DateTime? DataDeLancamento { get; set; }
        public DateTime? DataDeReferencia { get; set; }
        public DateTime? DataDeVencimento { get; set; }
        public int? IdFuncionario { get; set; }
        public string NomeDoFuncionario { get; set; }
        public string CpfDoFuncionario { get; set; }
        public string NomeDoCentroDeCusto { get; set; }
        public string Historico { get; set; }
        public string CodigoDoBanco { get; set; }
        public string NomeDoBanco { get; set; }
        public string CodigoDaAgencia { get; set; }
        public string NumeroDaConta { get; set; }
        public string Operacao { get; set; }
        public string Variacao { get; set; }
        public string NomeDoFavorecido { get; set; }
        public string TipoDeConta { get; set; }
        public string ChavesPix { get; set; }
        public decimal ValorTotalLiquido { get; set; }
        public bool IsConferida { get; set; }
    }
}
