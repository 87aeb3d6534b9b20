// Stand-in for the ERP server's answer to a save: the record's Id and its new TimeStamp.
namespace DataTransfer.DTO
{
    public class RetornoDeGravacaoDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
    }
}
