// Stand-in for the ERP's annotation link kinds: the record type an annotation is tied to.
namespace Constants.VO
{
    public class VinculoDeAnotacaoVO
    {
        private VinculoDeAnotacaoVO(int id, string nome) { Id = id; Nome = nome; }
        public int Id { get; }
        public string Nome { get; }

        public static readonly VinculoDeAnotacaoVO ContaAPagar = new VinculoDeAnotacaoVO(1, "Conta a pagar");
        public static readonly VinculoDeAnotacaoVO ContaAReceber = new VinculoDeAnotacaoVO(2, "Conta a receber");
    }
}
