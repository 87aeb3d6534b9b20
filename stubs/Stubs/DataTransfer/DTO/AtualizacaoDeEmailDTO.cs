// Stand-in for the ERP's DTO AtualizacaoDeEmailDTO: a new e-mail for a customer or supplier.
namespace DataTransfer.DTO
{
    public class AtualizacaoDeEmailDTO
    {
        public int Id { get; set; }
        public string Email { get; set; }
    }
}
