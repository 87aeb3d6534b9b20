// Stand-in for the ERP's constant list of approval situations (Constants.VO.SituacaoDeAprovacaoVO).
namespace Constants.VO
{
    public class SituacaoDeAprovacaoVO
    {
        private SituacaoDeAprovacaoVO(string codigo, string nome) { Codigo = codigo; Nome = nome; }
        public string Codigo { get; }
        public string Nome { get; }
        public override string ToString() => Nome;

        public static readonly SituacaoDeAprovacaoVO Aprovada = new SituacaoDeAprovacaoVO("A", "Aprovada");
        public static readonly SituacaoDeAprovacaoVO Pendente = new SituacaoDeAprovacaoVO("P", "Pendente");
    }
}
