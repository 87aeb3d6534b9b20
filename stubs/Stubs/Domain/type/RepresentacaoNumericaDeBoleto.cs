// Stand-in for the framework's typed line of a bank slip (47 digits: campo 1, 2, 3, DV,
// campo 4) and the 44-digit bar code it stands for.
using System;
using System.Linq;

namespace Domain.type
{
    public class RepresentacaoNumericaDeBoleto
    {
        public RepresentacaoNumericaDeBoleto(string linha)
        {
            if (linha == null || linha.Length != 47 || !linha.All(char.IsDigit))
                throw new Exception("Representação numérica inválida!");
            Linha = linha;
        }

        public string Linha { get; }

        public string CodigoDeBarras =>
            Linha.Substring(0, 4) + Linha.Substring(32, 1) + Linha.Substring(33, 14)
            + Linha.Substring(4, 5) + Linha.Substring(10, 10) + Linha.Substring(21, 10);
    }
}
