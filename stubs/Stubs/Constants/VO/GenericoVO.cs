// Stand-in for the ERP's generic id/name value (Constants.VO.GenericoVO).
namespace Constants.VO
{
    public class GenericoVO
    {
        public GenericoVO() { }
        public GenericoVO(int id, string nome) { Id = id; Nome = nome; }
        public int Id { get; set; }
        public string Nome { get; set; }
        public override string ToString() => Nome;
    }
}
