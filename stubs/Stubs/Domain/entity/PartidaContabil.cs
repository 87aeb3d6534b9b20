// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
namespace Domain.entity
{
    public class PartidaContabil
    {
        public int Id { get; set; }
    }
}
