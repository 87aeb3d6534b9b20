// Stand-in for the ERP's filter of the payments report: period, companies and suppliers.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAPagarEReceberDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public IEnumerable<int> IdsEmpresas { get; set; }
        public IEnumerable<int> IdsFornecedores { get; set; }
        public bool IsIncluirQualquerEmpresa { get; set; }
        public bool IsIncluirQualquerFornecedor { get; set; }
        public string NomesDasEmpresas { get; set; }
        public string NomesDosFornecedores { get; set; }

        public FiltroDeContasAPagarEReceberDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDeContasAPagarEReceberDTO>(this);

        public static void Copia(FiltroDeContasAPagarEReceberDTO origem, FiltroDeContasAPagarEReceberDTO destino)
        {
            var copia = origem.Clona();
            foreach (var propriedade in typeof(FiltroDeContasAPagarEReceberDTO).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
