// Stand-in for the ERP's payable DTO: the kinds of payable, and a payable as the consultation
// controls show it (company and supplier as records).
using System;

namespace DataTransfer.DTO
{
    public class ContaAPagarDTO
    {
        public const string PREVISAO = "Previsao";
        public const string TITULO = "Titulo";

        public int Id { get; set; }
        public DateTime? DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataFluxoDeCaixa { get; set; }
        public EmpresaDTO Empresa { get; set; }
        public ClienteFornecedorDTO Fornecedor { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroParcela { get; set; }
        public decimal Valor { get; set; }
        public string Observacoes { get; set; }

        /// <summary>Copies every field of origem into destino (the same instance stays bound).</summary>
        public static void Copia(ContaAPagarDTO origem, ContaAPagarDTO destino)
        {
            if (origem == null || destino == null) return;
            foreach (var propriedade in typeof(ContaAPagarDTO).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
