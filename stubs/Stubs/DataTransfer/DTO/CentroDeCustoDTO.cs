// Stand-in for the ERP's cost centre DTO.
namespace DataTransfer.DTO
{
    public class CentroDeCustoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int? IdUnidade { get; set; }
        public bool Ativo { get; set; } = true;
        public override string ToString() => Nome;
    }
}
