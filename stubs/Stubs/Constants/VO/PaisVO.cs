// Stand-in for the ERP's constant list of countries (Constants.VO.PaisVO): the one the screens name.
namespace Constants.VO
{
    public class PaisVO
    {
        private PaisVO(string codigoIso, string codigoRfb, string nome) { CodigoIso = codigoIso; CodigoRfb = codigoRfb; Nome = nome; }
        public string CodigoIso { get; }
        public string CodigoRfb { get; }
        public string Nome { get; }
        public override string ToString() => Nome;

        public static readonly PaisVO Brasil = new PaisVO("BR", "105", "Brasil");
    }
}
