// Stand-in for the ERP server: answers WebserviceClients.Services and RestClient in process.
// Records are kept in memory by table (by default the DTO's type name), seeded at start from
// seed.json, and cross as JSON copies, never shared by reference. Ids are given on save.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebserviceClients
{
    public static class ErpServer
    {
        private static readonly object trava = new object();
        private static Dictionary<string, List<JObject>> tabelas;
        // each table's highest Id given, noted when a record leaves it: as in the ERP's database, an Id is not given twice
        private static Dictionary<string, int> maioresIds;

        private static Dictionary<string, List<JObject>> Tabelas
        {
            get
            {
                if (tabelas == null)
                    Reinicia();
                return tabelas;
            }
        }

        /// <summary>Loads the seed data again, dropping whatever was stored in this run.</summary>
        public static void Reinicia()
        {
            var arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            var semente = JObject.Parse(File.ReadAllText(arquivo));
            tabelas = semente.Properties().ToDictionary(p => p.Name, p => p.Value.Children<JObject>().ToList());
            maioresIds = new Dictionary<string, int>();
        }

        public static T Copia<T>(object valor) =>
            valor == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(valor));

        private static List<JObject> tabela(string nome)
        {
            if (!Tabelas.TryGetValue(nome, out var linhas))
                Tabelas[nome] = linhas = new List<JObject>();
            return linhas;
        }

        public static List<T> Lista<T>(string nomeDaTabela = null)
        {
            lock (trava)
                return tabela(nomeDaTabela ?? typeof(T).Name).Select(l => l.ToObject<T>()).ToList();
        }

        public static List<T> Lista<T>(Func<T, bool> filtro, string nomeDaTabela = null) =>
            Lista<T>(nomeDaTabela).Where(filtro).ToList();

        public static T Consulta<T>(int id, string nomeDaTabela = null)
        {
            lock (trava)
            {
                var linha = tabela(nomeDaTabela ?? typeof(T).Name).FirstOrDefault(l => (int?)l["Id"] == id);
                return linha == null ? default(T) : linha.ToObject<T>();
            }
        }

        /// <summary>The Id that the table's next new record gets.</summary>
        public static int ProximoId(string nomeDaTabela)
        {
            lock (trava)
                return Math.Max(tabela(nomeDaTabela).Select(l => (int?)l["Id"] ?? 0).DefaultIfEmpty(0).Max(),
                    maioresIds.TryGetValue(nomeDaTabela, out var maior) ? maior : 0) + 1;
        }

        /// <summary>Stores a copy of the record; a record whose Id is 0 gets the next Id.</summary>
        public static int Salva<T>(T registro, string nomeDaTabela = null)
        {
            lock (trava)
            {
                var linhas = tabela(nomeDaTabela ?? typeof(T).Name);
                var linha = JObject.FromObject(registro);
                var id = (int?)linha["Id"] ?? 0;
                if (id == 0)
                {
                    id = ProximoId(nomeDaTabela ?? typeof(T).Name);
                    linha["Id"] = id;
                    typeof(T).GetProperty("Id")?.SetValue(registro, id);
                }
                var antes = linhas.FirstOrDefault(l => (int?)l["Id"] == id);
                linhas.RemoveAll(l => (int?)l["Id"] == id);
                linhas.Add(linha);
                // a save that changes nothing is no alteration
                if (antes == null || !JToken.DeepEquals(antes, linha))
                    registra(nomeDaTabela ?? typeof(T).Name, id, antes == null ? "Inclusão" : "Alteração");
                return id;
            }
        }

        public static bool Exclui<T>(int id, string nomeDaTabela = null)
        {
            lock (trava)
            {
                maioresIds[nomeDaTabela ?? typeof(T).Name] = ProximoId(nomeDaTabela ?? typeof(T).Name) - 1;
                var excluido = tabela(nomeDaTabela ?? typeof(T).Name).RemoveAll(l => (int?)l["Id"] == id) > 0;
                if (excluido)
                    registra(nomeDaTabela ?? typeof(T).Name, id, "Exclusão");
                return excluido;
            }
        }

        /// <summary>
        /// The tables whose records a screen offers a log of (the framework's "Consultar log"), by
        /// the name that the screen asks the log for.
        /// </summary>
        private static readonly Dictionary<string, string> tabelasComLog = new Dictionary<string, string>
        {
            ["ContaAPagar"] = "CONTAS A PAGAR", ["ContaAReceber"] = "CONTAS A RECEBER", ["FolhaDePagamentoDTO"] = "Folha de pagamento",
            ["ContratoDeFinanciamentoDTO"] = "CONTRATO DE FINANCIAMENTO", ["MoedaDTO"] = "MOEDA", ["ValorDeMoedaDTO"] = "VALOR_DE_MOEDA",
            ["BoletoBancarioDTO"] = "BOLETOS BANCÁRIOS",
        };

        /// <summary>Logs an operation on a record of those tables (table "HistoricoDeTransacao").</summary>
        private static void registra(string nomeDaTabela, int id, string acao)
        {
            if (tabelasComLog.TryGetValue(nomeDaTabela, out var nomeNoLog))
                Salva(new JObject
                {
                    ["Id"] = 0, ["Tabela"] = nomeNoLog, ["IdObjeto"] = id, ["Data"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                    ["Usuario"] = Facilities.classes.Login.NomeDoUsuario, ["Acao"] = acao,
                }, "HistoricoDeTransacao");
        }
    }
}
