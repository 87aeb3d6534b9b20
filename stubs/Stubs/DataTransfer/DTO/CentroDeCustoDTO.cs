// Stand-in for the ERP's DTO CentroDeCustoDTO: a cost centre.
namespace DataTransfer.DTO
{
    public class CentroDeCustoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public override string ToString() => Nome;
    }
}
