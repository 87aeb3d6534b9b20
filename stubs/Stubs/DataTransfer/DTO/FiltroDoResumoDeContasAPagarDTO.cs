// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    public class FiltroDoResumoDeContasAPagarDTO
    {
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public bool IsFiltrarEmpresas { get; set; }

        public FiltroDoResumoDeContasAPagarDTO Clona() => JsonConvert.DeserializeObject<FiltroDoResumoDeContasAPagarDTO>(JsonConvert.SerializeObject(this));

        public static void Copia(FiltroDoResumoDeContasAPagarDTO de, FiltroDoResumoDeContasAPagarDTO para) =>
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(de), para, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
    }
}
