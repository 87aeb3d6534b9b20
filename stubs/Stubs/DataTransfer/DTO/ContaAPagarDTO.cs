// Stand-in for the ERP's payable DTO: the kinds of payable.
namespace DataTransfer.DTO
{
    public class ContaAPagarDTO
    {
        public const string PREVISAO = "Previsao";
        public const string TITULO = "Titulo";

        public int Id { get; set; }
    }
}
