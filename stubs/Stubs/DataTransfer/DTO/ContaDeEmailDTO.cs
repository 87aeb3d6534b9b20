// Stand-in for the ERP's e-mail account DTO.
namespace DataTransfer.DTO
{
    public class ContaDeEmailDTO
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string Endereco { get; set; }
        public override string ToString() => Descricao;
    }
}
