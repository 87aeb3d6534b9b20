// Stand-in for the ERP server's finance services used by the cash flow screens: the bank accounts
// a user may use and the change of a payable's cash-flow date, answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>The accounts with no authorized users listed, or that list the user.</summary>
        public static List<ContaCorrenteDTO> ListaContasCorrentesPermitidas(string sessionId, int idUsuario) =>
            ErpServer.Lista<ContaCorrenteDTO>().Where(c => c.IdsUsuariosAutorizados == null || c.IdsUsuariosAutorizados.Count == 0 || c.IdsUsuariosAutorizados.Contains(idUsuario)).ToList();

        public static void AlteraDataDeFluxoDeCaixaContaAPagar(string sessionId, int idContaAPagar, DateTime dataFluxoDeCaixa) =>
            FluxoDeCaixa.AlteraDataDeFluxoDeCaixa("ContaAPagar", idContaAPagar, dataFluxoDeCaixa);
    }

    public static partial class Financeiro2
    {
        public static void AlteraDataDeFluxoDeCaixaContaAReceber(string sessionId, int idContaAReceber, DateTime dataFluxoDeCaixa) =>
            FluxoDeCaixa.AlteraDataDeFluxoDeCaixa("ContaAReceber", idContaAReceber, dataFluxoDeCaixa);
    }

    internal static class FluxoDeCaixa
    {
        /// <summary>Changes the stored title's cash-flow date (the date the projected flow places it on).</summary>
        public static void AlteraDataDeFluxoDeCaixa(string tabela, int id, DateTime dataFluxoDeCaixa)
        {
            var titulo = ErpServer.Consulta<JObject>(id, tabela);
            if (titulo == null)
                throw new Exception("Título não encontrado!");
            if (dataFluxoDeCaixa == DateTime.MinValue)
                throw new Exception("Data do fluxo de caixa não informada!");
            titulo["DataFluxoDeCaixa"] = dataFluxoDeCaixa.Date;
            ErpServer.Salva(titulo, tabela);
        }
    }
}
