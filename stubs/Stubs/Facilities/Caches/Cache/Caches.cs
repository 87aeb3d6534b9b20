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
        public static List<ClienteFornecedorDTO> Clientes => ClientesFornecedores.Where(c => c.IsCliente).ToList();
        public static List<ClienteFornecedorDTO> ClientesAtivos => ClientesFornecedores.Where(c => c.IsCliente && c.Ativo).ToList();
        public static ClienteFornecedorDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(id.Value);
    }

    public static class ContaContabilCache
    {
        public static List<ContaContabilDTO> Contas => ErpServer.Lista<ContaContabilDTO>();
        /// <summary>The account whose id is the value of the system parameter named.</summary>
        public static ContaContabilDTO ConsultaContaParametrizada(string parametro) =>
            ConsultaContaPorId(ParametroDeSistemaCache.ValorDeParametroAsInt(parametro) is int id && id > 0 ? id : (int?)null);

        public static ContaContabilDTO ConsultaContaPorId(int? id) => id == null ? null : ErpServer.Consulta<ContaContabilDTO>(id.Value);
    }

    public static class UnidadeDeNegocioCache
    {
        public static List<UnidadeDeNegocioDTO> Unidades => ErpServer.Lista<UnidadeDeNegocioDTO>();
        public static List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => Unidades.Where(u => u.Ativa && !Unidades.Any(f => f.IdUnidadeMae == u.Id)).ToList();
        public static List<UnidadeDeNegocioDTO> UnidadesMaes => Unidades.Where(u => u.IdUnidadeMae == null).ToList();
        public static UnidadeDeNegocioDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(id.Value);
    }

    /// <summary>System parameters: the seed's table "ParametroDeSistema", records of Nome and Valor.</summary>
    public static class ParametroDeSistemaCache
    {
        public class Parametro
        {
            public string Nome { get; set; }
            public string Valor { get; set; }
            public bool ValorAsBool => string.Equals(Valor, "true", StringComparison.OrdinalIgnoreCase) || Valor == "S";
        }

        public static Parametro Consulta(string nome) => new Parametro { Nome = nome, Valor = ValorDeParametro(nome) };

        public static bool IsVerticalAgricola => ValorDeParametro("VERTICAL") == "Agrícola";
        public static bool IsVerticalServicos => ValorDeParametro("VERTICAL") == "Serviços";
        public static bool IsAvisarSobreVencimentoDeContasAReceberEmFinalDeSemana => ValorDeParametroAsBool("AVISAR_VENCIMENTOS_A_RECEBER_EM_FINAIS_DE_SEMANA");
        public static bool IsAceitarVencimentosDeContasAReceberEmFinalDeSemana => ValorDeParametroAsBool("ACEITAR_VENCIMENTOS_A_RECEBER_EM_FINAIS_DE_SEMANA");

        public static string ValorDeParametro(string nome) =>
            (string)ErpServer.Lista<JObject>("ParametroDeSistema").FirstOrDefault(p => (string)p["Nome"] == nome)?["Valor"];

        public static bool ValorDeParametroAsBool(string nome) =>
            string.Equals(ValorDeParametro(nome), "true", StringComparison.OrdinalIgnoreCase) || ValorDeParametro(nome) == "S";

        public static int ValorDeParametroAsInt(string nome) =>
            int.TryParse(ValorDeParametro(nome), out var valor) ? valor : 0;

        public static decimal ValorDeParametroAsDecimal(string nome) =>
            decimal.TryParse(ValorDeParametro(nome), NumberStyles.Number, CultureInfo.InvariantCulture, out var valor) ? valor : 0m;
    }

    public static class MoedaCache
    {
        public static List<MoedaDTO> Moedas => ErpServer.Lista<MoedaDTO>();
        public static List<MoedaDTO> MoedasAtivas => Moedas.Where(m => m.Ativa).ToList();
        public static MoedaDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<MoedaDTO>(id.Value);
    }

    public static class AnoAgricolaCache
    {
        public static List<AnoAgricolaDTO> AnosAgricolas => ErpServer.Lista<AnoAgricolaDTO>();
        public static List<AnoAgricolaDTO> AnosAgricolasAtivos => AnosAgricolas.Where(a => a.Ativo).ToList();
        public static AnoAgricolaDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<AnoAgricolaDTO>(id.Value);
        public static AnoAgricolaDTO Consulta(DateTime data) => AnosAgricolas.FirstOrDefault(a => data.Date >= a.DataInicial && data.Date <= a.DataFinal);
    }
}
