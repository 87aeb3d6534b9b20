// Stand-in for the ERP's DTO of a payable's debit line (its rural property for IRPF).
namespace DataTransfer.DTO
{
    public class DebitoDeContaAPagarDTO
    {
        public int IdContaAPagar { get; set; }
        public int? IdImovelRural { get; set; }
        public string NomeDoImovelRural { get; set; }
    }
}
