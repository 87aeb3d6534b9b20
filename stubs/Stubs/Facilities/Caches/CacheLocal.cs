// Stand-in for the client's local cache of ERP lists: each list is read from the server
// stand-in on first use and kept until it is set to null.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using WebserviceClients;

namespace Facilities.Caches
{
    public static partial class CacheLocal
    {
        private static List<ContaCorrenteDTO> contasCorrentes;

        public static List<ContaCorrenteDTO> ContasCorrentes
        {
            get => contasCorrentes ?? (contasCorrentes = ErpServer.Lista<ContaCorrenteDTO>());
            set => contasCorrentes = value;
        }

        /// <summary>The accounts that the signed-in user is authorized to use.</summary>
        public static List<ContaCorrenteDTO> ContasCorrentesPermitidas =>
            ContasCorrentes.Where(c => c.IdsUsuariosAutorizados == null || c.IdsUsuariosAutorizados.Count == 0 || c.IdsUsuariosAutorizados.Contains(Login.IdUsuario)).ToList();

        private static List<ContaDeAdiantamentoDTO> contasDeAdiantamento;

        public static List<ContaDeAdiantamentoDTO> ContasDeAdiantamento
        {
            get => contasDeAdiantamento ?? (contasDeAdiantamento = ErpServer.Lista<ContaDeAdiantamentoDTO>());
            set => contasDeAdiantamento = value;
        }

        private static List<ContratoDeMutuoDTO> contratosDeMutuo;

        public static List<ContratoDeMutuoDTO> ContratosDeMutuo
        {
            get => contratosDeMutuo ?? (contratosDeMutuo = ErpServer.Lista<ContratoDeMutuoDTO>());
            set => contratosDeMutuo = value;
        }

        private static List<Domain.entity.EventoFinanceiro> eventosFinanceiros;

        /// <summary>The financial events, read once; a new event is added to this list by the screen that creates it.</summary>
        public static List<Domain.entity.EventoFinanceiro> EventosFinanceiros
        {
            get => eventosFinanceiros ?? (eventosFinanceiros = ErpServer.Lista<Domain.entity.EventoFinanceiro>());
            set => eventosFinanceiros = value;
        }

        public static List<Domain.entity.EventoFinanceiro> EventosFinanceirosDeEntrada => EventosFinanceiros.Where(e => e.Natureza == "ENTRADA" && e.Ativo).OrderBy(e => e.Nome).ToList();

        public static List<Domain.entity.EventoFinanceiro> EventosFinanceirosDeSaida => EventosFinanceiros.Where(e => e.Natureza == "SAIDA" && e.Ativo).OrderBy(e => e.Nome).ToList();

        public static List<Usuario> Usuarios => ErpServer.Lista<Usuario>();

        public static List<ContaDeEmailDTO> ContasDeEmail => ErpServer.Lista<ContaDeEmailDTO>();

        public static List<Banco> Bancos => ErpServer.Lista<Banco>();

        public static List<CentroDeCustoDTO> CentrosDeCustosAtivos => ErpServer.Lista<CentroDeCustoDTO>().Where(c => c.Ativo).ToList();

        /// <summary>The fleet integration origins (the customers whose service orders come from the fleet system).</summary>
        public static List<OrigemDeIntegracaoDTO> OrigensDeIntegracao => ErpServer.Lista<OrigemDeIntegracaoDTO>();
    }
}
