// Stand-in for the ERP's advance account: the balance a company holds in advances to a
// supplier (what compensations draw from).
namespace DataTransfer.DTO
{
    public class ContaDeAdiantamentoDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public int IdFornecedor { get; set; }
        public int? IdContaContabil { get; set; }
        public decimal Saldo { get; set; }
    }
}
