// Stand-in for the ERP's receipt DTO: the receipt's RTF text generated from a template for one
// record (Origem + IdOrigem).
namespace DataTransfer.DTO
{
    public class ReciboDTO
    {
        public int Id { get; set; }
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        public int IdModelo { get; set; }
        public string Texto { get; set; }
    }
}
