// Stand-in for the ERP's DTO of one eSocial revenue code (receita do eSocial) as it is edited:
// code, description and the debit account it is posted to.
namespace DataTransfer.DTO
{
    public class ReceitaESocialDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public int? IdContaDebito { get; set; }
        public ContaContabil ContaDebito { get; set; }

        public class ContaContabil
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
            public int CodigoReduzido { get; set; }
        }
    }
}
