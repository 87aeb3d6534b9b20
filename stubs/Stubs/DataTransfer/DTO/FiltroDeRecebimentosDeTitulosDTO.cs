// Stand-in for the ERP's DTO FiltroDeRecebimentosDeTitulosDTO: the filter of the receipts list.
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class FiltroDeRecebimentosDeTitulosDTO
    {
        public IEnumerable<int> IdsEmpresas { get; set; } = new List<int>();
        public IEnumerable<int> IdsClientes { get; set; } = new List<int>();
        public bool IsIncluirQualquerEmpresa { get; set; }
        public bool IsIncluirQualquerCliente { get; set; }
        public string NomesDasEmpresas { get; set; }
        public string NomesDosClientes { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }

        public FiltroDeRecebimentosDeTitulosDTO Clona() => ErpServer.Copia<FiltroDeRecebimentosDeTitulosDTO>(this);

        /// <summary>Copies every field of one filter into the other.</summary>
        public static void Copia(FiltroDeRecebimentosDeTitulosDTO origem, FiltroDeRecebimentosDeTitulosDTO destino)
        {
            var copia = origem.Clona();
            foreach (var propriedade in typeof(FiltroDeRecebimentosDeTitulosDTO).GetProperties().Where(p => p.CanWrite))
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
