// Stand-in for the ERP's document template DTO (receipts …): an RTF text with variables.
namespace DataTransfer.DTO
{
    public class ModeloDeDocumentoDTO
    {
        public int Id { get; set; }
        public string Tipo { get; set; }
        public string Nome { get; set; }
        public string Texto { get; set; }
    }
}
