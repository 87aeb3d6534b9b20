// Stand-in for the ERP's currency DTO.
namespace DataTransfer.DTO
{
    public class MoedaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Simbolo { get; set; }
        public bool Ativa { get; set; } = true;
    }
}
