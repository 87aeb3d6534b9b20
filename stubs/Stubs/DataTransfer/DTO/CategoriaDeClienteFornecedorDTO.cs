// Stand-in for the ERP's category of customers and suppliers.
namespace DataTransfer.DTO
{
    public class CategoriaDeClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
