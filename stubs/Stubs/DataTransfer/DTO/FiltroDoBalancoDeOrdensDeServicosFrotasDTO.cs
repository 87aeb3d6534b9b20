// Stand-in for the ERP's filter of the fleet service orders balance.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoBalancoDeOrdensDeServicosFrotasDTO
    {
        public bool IsFiltrarClientes { get; set; }
        public List<int> IdsClientes { get; set; }
        public bool IsFiltrarFornecedores { get; set; }
        public List<int> IdsFornecedores { get; set; }
        public bool IsFiltrarDataDeEntrada { get; set; }
        public BasicPeriodoDTO PeriodoDeEntrada { get; set; }
        public bool IsFiltrarSituacaoDePagamento { get; set; }
        public bool IsIncluirOrdensComSaldoAPagar { get; set; }
        public bool IsIncluirOrdensSemSaldoAPagar { get; set; }
        public bool IsFiltrarSituacaoDeRecebimento { get; set; }
        public bool IsIncluirOrdensComSaldoAReceber { get; set; }
        public bool IsIncluirOrdensSemSaldoAReceber { get; set; }

        public FiltroDoBalancoDeOrdensDeServicosFrotasDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDoBalancoDeOrdensDeServicosFrotasDTO>(this);

        public static void Copia(FiltroDoBalancoDeOrdensDeServicosFrotasDTO origem, FiltroDoBalancoDeOrdensDeServicosFrotasDTO destino)
        {
            var copia = origem.Clona();
            foreach (var propriedade in typeof(FiltroDoBalancoDeOrdensDeServicosFrotasDTO).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
