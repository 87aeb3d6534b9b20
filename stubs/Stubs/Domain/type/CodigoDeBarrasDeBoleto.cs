// Stand-in for the framework's bank-slip bar code (44 digits, FEBRABAN layout): bank,
// currency, check digit, due-date factor, amount (cents), free field. The factor counts days
// since 07/10/1997 and, since it reached 9999, again from 1000 on 22/02/2025: of the two dates
// a factor can give, the one nearer today is taken.
using System;
using System.Globalization;
using System.Linq;

namespace Domain.type
{
    public class CodigoDeBarrasDeBoleto
    {
        public static readonly DateTime DataBase = new DateTime(1997, 10, 7);
        public static readonly DateTime DataBaseReiniciada = new DateTime(2025, 2, 22);

        public CodigoDeBarrasDeBoleto(string codigo)
        {
            if (codigo == null || codigo.Length != 44 || !codigo.All(char.IsDigit))
                throw new Exception("Código de barras inválido!");
            Codigo = codigo;
        }

        public string Codigo { get; }
        public string Banco => Codigo.Substring(0, 3);
        public int DigitoVerificador => Codigo[4] - '0';
        public int FatorDeVencimento => int.Parse(Codigo.Substring(5, 4), CultureInfo.InvariantCulture);
        public DateTime DataDeVencimento
        {
            get
            {
                var antiga = DataBase.AddDays(FatorDeVencimento);
                var nova = DataBaseReiniciada.AddDays(FatorDeVencimento - 1000);
                return Math.Abs((antiga - DateTime.Today).TotalDays) <= Math.Abs((nova - DateTime.Today).TotalDays) ? antiga : nova;
            }
        }
        public decimal Valor => decimal.Parse(Codigo.Substring(9, 10), CultureInfo.InvariantCulture) / 100m;
        public string CampoLivre => Codigo.Substring(19, 25);
    }
}
