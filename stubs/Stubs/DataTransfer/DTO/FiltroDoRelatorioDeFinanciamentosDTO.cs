// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoRelatorioDeFinanciamentosDTO
    {
        public BasicPeriodoDTO PeriodoDeVencimento { get; set; }
        public IEnumerable<int> IdsEmpresas { get; set; }
        public IEnumerable<int> IdsFornecedores { get; set; }
        public bool IsIncluirQualquerEmpresa { get; set; }
        public bool IsIncluirQualquerFornecedor { get; set; }
        public string NomesDasEmpresas { get; set; }
        public string NomesDosFornecedores { get; set; }

        public FiltroDoRelatorioDeFinanciamentosDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDoRelatorioDeFinanciamentosDTO>(this);

        public static void Copia(FiltroDoRelatorioDeFinanciamentosDTO origem, FiltroDoRelatorioDeFinanciamentosDTO destino) =>
            Newtonsoft.Json.JsonConvert.PopulateObject(Newtonsoft.Json.JsonConvert.SerializeObject(origem), destino,
                new Newtonsoft.Json.JsonSerializerSettings { ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace });
    }
}
