// Stand-in for the ERP's filter of the customer/supplier ledger.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoRazaoDeClienteFornecedorDTO
    {
        public List<int> IdsClientesFornecedores { get; set; }
        public bool IsFiltrarEmpresas { get; set; }
        public List<int> IdsEmpresas { get; set; }
        public bool IsFiltrarPeriodo { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsFiltrarContasContabeis { get; set; }
        public List<int> IdsContasContabeis { get; set; }
        public bool IsIncluirPrevisoes { get; set; }

        public FiltroDoRazaoDeClienteFornecedorDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDoRazaoDeClienteFornecedorDTO>(this);

        public static void Copia(FiltroDoRazaoDeClienteFornecedorDTO origem, FiltroDoRazaoDeClienteFornecedorDTO destino)
        {
            var copia = origem.Clona();
            foreach (var propriedade in typeof(FiltroDoRazaoDeClienteFornecedorDTO).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(copia));
        }
    }
}
