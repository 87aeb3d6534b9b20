// Stand-in for the ERP's integration origin: a customer whose records come from another system.
namespace DataTransfer.DTO
{
    public class OrigemDeIntegracaoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdCliente { get; set; }
    }
}
