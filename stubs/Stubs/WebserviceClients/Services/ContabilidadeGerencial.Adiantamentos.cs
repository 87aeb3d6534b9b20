// Stand-in for the ERP server's accounting services (links of customer advance entries to
// grain sale contracts), answered by ErpServer.
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class ContabilidadeGerencial
    {
        /// <summary>Links the entry (partida) to the record given, or unlinks it when idVinculo is null.</summary>
        public static void AlteraVinculoDePartidaContabil(string sessionId, int idPartida, string tipoDeVinculo, int? idVinculo)
        {
            var contrato = idVinculo == null ? null : ErpServer.Consulta<DataTransfer.Proxy.ContratoDeVendaDeGraosProxy>(idVinculo.Value, "ContratoDeVendaDeGraos");
            foreach (var item in ErpServer.Lista<AdiantamentosDeClienteDTO.Item>("AdiantamentoDeCliente").Where(i => i.IdPartida == idPartida))
            {
                item.IdContrato = idVinculo;
                item.NumeroDoContrato = contrato?.Numero;
                ErpServer.Salva(item, "AdiantamentoDeCliente");
            }
        }
    }
}
