// Stand-in for the ERP's cash generation filter: period, companies, bank accounts and business units.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDaGeracaoDeCaixaDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public bool IsFiltrarContasCorrentes { get; set; }
        public List<int> IdsContasCorrentes { get; set; }
        public bool IsFiltrarUnidadesDeNegocio { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; }

        public FiltroDaGeracaoDeCaixaDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDaGeracaoDeCaixaDTO>(this);

        public static void Copia(FiltroDaGeracaoDeCaixaDTO origem, FiltroDaGeracaoDeCaixaDTO destino)
        {
            var copia = origem.Clona();
            foreach (var propriedade in typeof(FiltroDaGeracaoDeCaixaDTO).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
