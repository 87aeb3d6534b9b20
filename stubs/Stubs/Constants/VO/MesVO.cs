// Stand-in for the ERP's value object of the months of the year (number and Portuguese name).
namespace Constants.VO
{
    public class MesVO
    {
        private static readonly string[] nomes = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
        public int Numero { get; private set; }
        public string Nome { get; private set; }
        public static MesVO Mes(int numero) => new MesVO { Numero = numero, Nome = nomes[numero - 1] };
    }
}
