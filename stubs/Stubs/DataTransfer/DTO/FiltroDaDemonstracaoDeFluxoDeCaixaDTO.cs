// Stand-in for the ERP's filter of the cash flow statement: period, companies and bank accounts
// (no ids: any).
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDaDemonstracaoDeFluxoDeCaixaDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public List<int> IdsEmpresas { get; set; } = new List<int>();
        public List<int> IdsContasCorrentes { get; set; } = new List<int>();
        public string NomesDasEmpresas { get; set; }
        public string NomesDasContasCorrentes { get; set; }

        public FiltroDaDemonstracaoDeFluxoDeCaixaDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDaDemonstracaoDeFluxoDeCaixaDTO>(this);
    }
}
