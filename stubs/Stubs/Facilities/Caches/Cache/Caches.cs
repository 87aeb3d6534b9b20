// Stand-ins for the client's caches of ERP records: each reads the server stand-in's tables.
// Cache is a class (callers write Cache.EmpresaCache.Empresas after `using Facilities.Caches;`,
// and Cache.Atualiza(new List<CacheBase> { ... }) to refresh); each cache is a nested class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace Facilities.Caches
{
    /// <summary>A cache that Cache.Atualiza can refresh.</summary>
    public abstract class CacheBase
    {
        /// <summary>These caches read the server on every use, so there is nothing kept to reload.</summary>
        public virtual void Atualiza() { }
    }

    public static partial class Cache
    {
        public static void Atualiza(IEnumerable<CacheBase> caches)
        {
            foreach (var cache in caches)
                cache.Atualiza();
        }

        public partial class EmpresaCache : CacheBase
        {
            public static List<EmpresaDTO> Empresas => ErpServer.Lista<EmpresaDTO>();
            public static List<EmpresaDTO> EmpresasAtivas => Empresas.Where(e => e.Ativa).ToList();
            public static EmpresaDTO Consulta(int id) => ErpServer.Consulta<EmpresaDTO>(id);
        }

        public partial class ClienteFornecedorCache : CacheBase
        {
            public static List<ClienteFornecedorDTO> ClientesFornecedores => ErpServer.Lista<ClienteFornecedorDTO>();
            public static List<ClienteFornecedorDTO> Clientes => ClientesFornecedores.Where(c => c.IsCliente).ToList();
            public static List<ClienteFornecedorDTO> ClientesAtivos => ClientesFornecedores.Where(c => c.IsCliente && c.Ativo).ToList();
            public static List<ClienteFornecedorDTO> ClientesFornecedoresAtivos => ClientesFornecedores.Where(c => c.Ativo).ToList();
            public static List<ClienteFornecedorDTO> Fornecedores => ClientesFornecedores.Where(c => c.IsFornecedor).ToList();
            public static ClienteFornecedorDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(id.Value);
        }

        public partial class ContaContabilCache : CacheBase
        {
            public static List<ContaContabilDTO> Contas => ErpServer.Lista<ContaContabilDTO>();
            /// <summary>The deepest level of the chart of accounts (its analytic accounts' level).</summary>
            public static int MaiorGrau => Contas.Select(c => c.Grau).DefaultIfEmpty(0).Max();
            public static ContaContabilDTO ConsultaContaPorId(int? id) => id == null ? null : ErpServer.Consulta<ContaContabilDTO>(id.Value);
            /// <summary>The account whose id the system parameter of that name holds, or null when it is not set.</summary>
            public static ContaContabilDTO ConsultaContaParametrizada(string nomeDoParametro)
            {
                var id = ParametroDeSistemaCache.ValorDeParametroAsInt(nomeDoParametro);
                return id == 0 ? null : ConsultaContaPorId(id);
            }
        }

        /// <summary>Crop years: the seed's table AnoAgricolaDTO.</summary>
        public partial class AnoAgricolaCache : CacheBase { }

        public class UnidadeDeNegocioCache : CacheBase
        {
            public static List<UnidadeDeNegocioDTO> Unidades => ErpServer.Lista<UnidadeDeNegocioDTO>();
            public static List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => Unidades.Where(u => u.Ativa && !Unidades.Any(f => f.IdUnidadeMae == u.Id)).ToList();
            public static List<UnidadeDeNegocioDTO> UnidadesMaes => Unidades.Where(u => u.IdUnidadeMae == null).ToList();
            public static List<UnidadeDeNegocioDTO> UnidadesMaesAtivas => UnidadesMaes.Where(u => u.Ativa).ToList();
            public static UnidadeDeNegocioDTO Consulta(int? id) => id == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(id.Value);
        }

        /// <summary>System parameters: the seed's table "ParametroDeSistema", records of Nome and Valor.</summary>
        public partial class ParametroDeSistemaCache : CacheBase
        {
            public static string ValorDeParametro(string nome) =>
                (string)ErpServer.Lista<JObject>("ParametroDeSistema").FirstOrDefault(p => (string)p["Nome"] == nome)?["Valor"];

            public static bool ValorDeParametroAsBool(string nome) =>
                string.Equals(ValorDeParametro(nome), "true", StringComparison.OrdinalIgnoreCase) || ValorDeParametro(nome) == "S";

            public static bool IsVerticalAgricola => ValorDeParametroAsBool("VERTICAL_AGRICOLA");
            public static bool IsVerticalServicos => ValorDeParametro("VERTICAL") == "Serviços";
            public static bool IsAvisarSobreVencimentoDeContasAReceberEmFinalDeSemana => ValorDeParametroAsBool("AVISAR_VENCIMENTOS_A_RECEBER_EM_FINAIS_DE_SEMANA");
            public static bool IsAceitarVencimentosDeContasAReceberEmFinalDeSemana => ValorDeParametroAsBool("ACEITAR_VENCIMENTOS_A_RECEBER_EM_FINAIS_DE_SEMANA");

            public static int ValorDeParametroAsInt(string nome) =>
                int.TryParse(ValorDeParametro(nome), out var valor) ? valor : 0;

            public static decimal ValorDeParametroAsDecimal(string nome) =>
                decimal.TryParse(ValorDeParametro(nome), NumberStyles.Number, CultureInfo.InvariantCulture, out var valor) ? valor : 0m;
        }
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
