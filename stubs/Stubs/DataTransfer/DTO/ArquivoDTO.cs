// Stand-in for the ERP's DTO of a stored file: its name, extension and bytes.
namespace DataTransfer.DTO
{
    public class ArquivoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Extensao { get; set; }
        public byte[] Dados { get; set; }
    }
}
