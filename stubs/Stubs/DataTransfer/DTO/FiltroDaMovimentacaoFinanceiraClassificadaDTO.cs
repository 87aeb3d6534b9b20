// Stand-in for the ERP data transfer object of the same name: the filter of the classified
// financial movements (companies and period).
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class FiltroDaMovimentacaoFinanceiraClassificadaDTO
    {
        public IEnumerable<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsIncluirQualquerEmpresa { get; set; }
        public string NomesDasEmpresas { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }

        public FiltroDaMovimentacaoFinanceiraClassificadaDTO Clona() => ErpServer.Copia<FiltroDaMovimentacaoFinanceiraClassificadaDTO>(this);

        /// <summary>Copies every field of one filter into the other.</summary>
        public static void Copia(FiltroDaMovimentacaoFinanceiraClassificadaDTO origem, FiltroDaMovimentacaoFinanceiraClassificadaDTO destino)
        {
            var copia = origem.Clona();
            foreach (var propriedade in typeof(FiltroDaMovimentacaoFinanceiraClassificadaDTO).GetProperties().Where(p => p.CanWrite))
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
