// Stand-in for the framework's bank-slip bar code (44 digits, FEBRABAN layout): bank,
// currency, check digit, due-date factor (days since 07/10/1997), amount (cents), free field.
using System;
using System.Globalization;
using System.Linq;

namespace Domain.type
{
    public class CodigoDeBarrasDeBoleto
    {
        public static readonly DateTime DataBase = new DateTime(1997, 10, 7);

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
        public DateTime DataDeVencimento => DataBase.AddDays(FatorDeVencimento);
        public decimal Valor => decimal.Parse(Codigo.Substring(9, 10), CultureInfo.InvariantCulture) / 100m;
        public string CampoLivre => Codigo.Substring(19, 25);
    }
}
