// Stand-in for the client's local cache of the payroll lists: each is read from the server
// stand-in on first use and kept until it is set to null.
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    public static partial class CacheLocal
    {
        private static EventosDeFolhaDePagamentoDTO eventosDeFolha;
        private static List<ParametroDeFolhaDePagamentoDTO> parametrosDeFolhaDePagamento;
        private static ImoveisRuraisDTO imoveisRurais;

        public static EventosDeFolhaDePagamentoDTO EventosDeFolha
        {
            get => eventosDeFolha ?? (eventosDeFolha = RestClient.Get<EventosDeFolhaDePagamentoDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Lista"));
            set => eventosDeFolha = value;
        }

        public static List<ParametroDeFolhaDePagamentoDTO> ParametrosDeFolhaDePagamento
        {
            get => parametrosDeFolhaDePagamento ?? (parametrosDeFolhaDePagamento = ErpServer.Lista<ParametroDeFolhaDePagamentoDTO>());
            set => parametrosDeFolhaDePagamento = value;
        }

        public static ImoveisRuraisDTO ImoveisRurais
        {
            get => imoveisRurais ?? (imoveisRurais = new ImoveisRuraisDTO { Itens = ErpServer.Lista<ImoveisRuraisDTO.Item>("ImovelRural") });
            set => imoveisRurais = value;
        }
    }
}
