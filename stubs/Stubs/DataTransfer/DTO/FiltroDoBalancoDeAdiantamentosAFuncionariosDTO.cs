// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoBalancoDeAdiantamentosAFuncionariosDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public IEnumerable<int> IdsEmpresas { get; set; }
        public IEnumerable<int> IdsFornecedores { get; set; }
        public bool IsIncluirQualquerEmpresa { get; set; }
        public string NomesDasEmpresas { get; set; }

        public FiltroDoBalancoDeAdiantamentosAFuncionariosDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDoBalancoDeAdiantamentosAFuncionariosDTO>(this);

        public static void Copia(FiltroDoBalancoDeAdiantamentosAFuncionariosDTO origem, FiltroDoBalancoDeAdiantamentosAFuncionariosDTO destino) =>
            Newtonsoft.Json.JsonConvert.PopulateObject(Newtonsoft.Json.JsonConvert.SerializeObject(origem), destino,
                new Newtonsoft.Json.JsonSerializerSettings { ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace });
    }
}
