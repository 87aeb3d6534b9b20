// Stand-in for the ERP's DTO of a saved record's identity.
namespace DataTransfer.DTO
{
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
    }
}
