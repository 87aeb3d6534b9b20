// Stand-in for the ERP's debit note DTO (expenses to bill back to a customer).
namespace DataTransfer.DTO
{
    public class NotaDeDebitoDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDoCliente { get; set; }
        public decimal Valor { get; set; }
        public bool Faturada { get; set; }
        public override string ToString() => $"{Id} - {NomeDoCliente}";
    }
}
