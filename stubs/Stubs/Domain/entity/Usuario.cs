// Stand-in for the ERP domain entity of a user.
namespace Domain.entity
{
    public class Usuario
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; } = true;
        public override string ToString() => Nome;
    }
}
