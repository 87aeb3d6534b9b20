// Stand-ins for the client's caches of ERP records: each reads the server stand-in's tables.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace Facilities.Caches.Cache
{
    public static class EmpresaCache
    {
        public static List<EmpresaDTO> Empresas => ErpServer.Lista<EmpresaDTO>();
        public static List<EmpresaDTO> EmpresasAtivas => Empresas.Where(e => e.Ativa).ToList();
        public static EmpresaDTO Consulta(int id) => ErpServer.Consulta<EmpresaDTO>(id);
    }

    public static class ClienteFornecedorCache
    {
        public static List<ClienteFornecedorDTO> ClientesFornecedores => ErpServer.Lista<ClienteFornecedorDTO>();
        public static List<ClienteFornecedorDTO> ClientesAtivos => ClientesFornecedores.Where(c => c.IsCliente && c.Ativo).ToList();
        public static ClienteFornecedorDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(id.Value);
    }

    public static class ContaContabilCache
    {
        public static List<ContaContabilDTO> Contas => ErpServer.Lista<ContaContabilDTO>();
        public static ContaContabilDTO ConsultaContaPorId(int? id) => id == null ? null : ErpServer.Consulta<ContaContabilDTO>(id.Value);

        /// <summary>The ledger account whose id is the value of the system parameter of that name.</summary>
        public static ContaContabilDTO ConsultaContaParametrizada(string nomeDoParametro) =>
            ConsultaContaPorId(ParametroDeSistemaCache.ValorDeParametroAsInt(nomeDoParametro) is int id && id > 0 ? id : (int?)null);
    }

    public static class UnidadeDeNegocioCache
    {
        public static List<UnidadeDeNegocioDTO> Unidades => ErpServer.Lista<UnidadeDeNegocioDTO>();
        public static List<UnidadeDeNegocioDTO> UnidadesMaes => Unidades.Where(u => u.IdUnidadeMae == null).ToList();
        public static List<UnidadeDeNegocioDTO> UnidadesMaesAtivas => UnidadesMaes.Where(u => u.Ativa).ToList();
        public static UnidadeDeNegocioDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(id.Value);
    }

    /// <summary>System parameters: the seed's table "ParametroDeSistema", records of Nome and Valor.</summary>
    public static class ParametroDeSistemaCache
    {
        public static string ValorDeParametro(string nome) =>
            (string)ErpServer.Lista<JObject>("ParametroDeSistema").FirstOrDefault(p => (string)p["Nome"] == nome)?["Valor"];

        public static bool ValorDeParametroAsBool(string nome) =>
            string.Equals(ValorDeParametro(nome), "true", StringComparison.OrdinalIgnoreCase) || ValorDeParametro(nome) == "S";

        public static bool IsVerticalAgricola => ValorDeParametroAsBool("VERTICAL_AGRICOLA");

        public static int ValorDeParametroAsInt(string nome) =>
            int.TryParse(ValorDeParametro(nome), out var valor) ? valor : 0;

        public static decimal ValorDeParametroAsDecimal(string nome) =>
            decimal.TryParse(ValorDeParametro(nome), NumberStyles.Number, CultureInfo.InvariantCulture, out var valor) ? valor : 0m;
    }
}
