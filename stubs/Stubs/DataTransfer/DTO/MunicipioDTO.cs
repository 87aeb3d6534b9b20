// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
namespace DataTransfer.DTO
{
    public class MunicipioDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string SiglaDoEstado { get; set; }
    }
}
