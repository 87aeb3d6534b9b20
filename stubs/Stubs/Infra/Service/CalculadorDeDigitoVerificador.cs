// Stand-in for the framework's check-digit calculator (FEBRABAN rules for bank slips).
using System.Linq;

namespace Infra.Service
{
    public class CalculadorDeDigitoVerificador
    {
        /// <summary>Modulo 10, weights 2,1 from the right, products' digits summed.</summary>
        public int CalculaDVModulo10(string numero)
        {
            int soma = 0, peso = 2;
            foreach (var c in numero.Reverse())
            {
                var produto = (c - '0') * peso;
                soma += produto / 10 + produto % 10;
                peso = peso == 2 ? 1 : 2;
            }
            return (10 - soma % 10) % 10;
        }

        /// <summary>Modulo 11, weights 2..9 from the right; 0, 10 and 11 give 1 (bar code DV).</summary>
        public int CalculaDVModulo11(string numero)
        {
            int soma = 0, peso = 2;
            foreach (var c in numero.Reverse())
            {
                soma += (c - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            var dv = 11 - soma % 11;
            return dv == 0 || dv == 10 || dv == 11 ? 1 : dv;
        }
    }
}
