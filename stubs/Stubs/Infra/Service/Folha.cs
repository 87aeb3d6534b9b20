// Stand-ins for the framework's services used by the payroll screens: the CPF check and the
// payroll history text built from the system's standard history.
using System;
using System.Linq;

namespace Infra.Service
{
    public static class ValidadorDeCpf
    {
        /// <summary>Checks the eleven digits and the two check digits of a CPF.</summary>
        public static bool Valida(string cpf)
        {
            if (cpf == null) return false;
            var d = new string(cpf.Where(char.IsDigit).ToArray());
            if (d.Length != 11 || d.Distinct().Count() == 1) return false;
            int digito(int n)
            {
                var soma = 0;
                for (var i = 0; i < n; i++) soma += (d[i] - '0') * (n + 1 - i);
                var resto = soma % 11;
                return resto < 2 ? 0 : 11 - resto;
            }
            return digito(9) == d[9] - '0' && digito(10) == d[10] - '0';
        }
    }

    /// <summary>
    /// Fills the standard history's fields: {CATEGORIA}, {FUNCIONARIO}, {MATRICULA} and
    /// {REFERENCIA} (MM/yyyy). Without a standard history the text is "Folha de pagamento -
    /// category - employee - MM/yyyy".
    /// </summary>
    public class GeradorDeHistoricoDaFolhaDePagamento
    {
        public string GeraHistorico(string historicoPadrao, string categoria, string nomeDoFuncionario, string matriculaCEI, DateTime dataDeReferencia)
        {
            var referencia = dataDeReferencia.ToString("MM/yyyy");
            if (string.IsNullOrWhiteSpace(historicoPadrao))
                return string.Join(" - ", new[] { "Folha de pagamento", categoria, nomeDoFuncionario, referencia }.Where(t => !string.IsNullOrWhiteSpace(t)));
            return historicoPadrao.Replace("{CATEGORIA}", categoria)
                                  .Replace("{FUNCIONARIO}", nomeDoFuncionario)
                                  .Replace("{MATRICULA}", matriculaCEI)
                                  .Replace("{REFERENCIA}", referencia);
        }
    }
}
