// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    public class FiltroDeContasAPagarPorVencimentoDTO
    {
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsUnidadesDeNegocio { get; set; } = new List<int>();
        public List<string> FormasDeCobranca { get; set; } = new List<string>();
        public bool IsConsiderarPrevisoes { get; set; }
        public bool IsConsiderarQualquerUnidadeDeNegocio { get; set; } = true;

        /// <summary>The filter as label/value lines for the report header.</summary>
        public Dictionary<string, string> Descriptions()
        {
            var descricoes = new Dictionary<string, string>();
            if (DataInicial.HasValue) descricoes.Add("Data inicial:", DataInicial.Value.ToString("dd/MM/yyyy"));
            if (DataFinal.HasValue) descricoes.Add("Data final:", DataFinal.Value.ToString("dd/MM/yyyy"));
            descricoes.Add("Incluir previsões:", IsConsiderarPrevisoes ? "SIM" : "NÃO");
            if (FormasDeCobranca != null && FormasDeCobranca.Any()) descricoes.Add("Formas de cobrança:", string.Join(", ", FormasDeCobranca));
            return descricoes;
        }

        public FiltroDeContasAPagarPorVencimentoDTO Clona() => JsonConvert.DeserializeObject<FiltroDeContasAPagarPorVencimentoDTO>(JsonConvert.SerializeObject(this));

        public static void Copia(FiltroDeContasAPagarPorVencimentoDTO de, FiltroDeContasAPagarPorVencimentoDTO para) =>
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(de), para, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
    }
}
