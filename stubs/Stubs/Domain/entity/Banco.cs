// Stand-in for the ERP domain entity of a bank.
namespace Domain.entity
{
    public class Banco
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public override string ToString() => Codigo + " - " + Nome;
    }
}
