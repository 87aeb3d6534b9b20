// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    public class FiltroDePagamentosDeTitulosDTO
    {
        public IEnumerable<int> IdsEmpresas { get; set; } = new List<int>();
        public IEnumerable<int> IdsFornecedores { get; set; } = new List<int>();
        public bool IsIncluirQualquerEmpresa { get; set; }
        public bool IsIncluirQualquerFornecedor { get; set; }
        public string NomesDasEmpresas { get; set; }
        public string NomesDosFornecedores { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }

        public FiltroDePagamentosDeTitulosDTO Clona() => JsonConvert.DeserializeObject<FiltroDePagamentosDeTitulosDTO>(JsonConvert.SerializeObject(this));

        public static void Copia(FiltroDePagamentosDeTitulosDTO de, FiltroDePagamentosDeTitulosDTO para) =>
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(de), para, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
    }
}
