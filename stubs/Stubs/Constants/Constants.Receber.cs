// Stand-in for the ERP's shared constants used by contas a receber: the variables of the
// e-mail templates for bank slips and the ways a slip is sent.
using System.Collections.Generic;

namespace Constants
{
    public static partial class Constants
    {
        // Variavel is in Constants.Pagar.cs.

        public static class VariaveisDeBoletosBancarios
        {
            public static List<Variavel> Variaveis => new List<Variavel>
            {
                new Variavel("[NomeDaEmpresa]", "Nome da empresa"),
                new Variavel("[NomeDoCliente]", "Nome do cliente"),
                new Variavel("[ValorTotal]", "Valor total"),
                new Variavel("[DataDeVencimento]", "Data de vencimento"),
                new Variavel("[NumeroDoDocumento]", "Número do documento"),
                new Variavel("[NumeroDaParcela]", "Número da parcela"),
                new Variavel("[LinkNotaFiscal]", "Link da nota fiscal"),
            };
        }

        public static class Frequencias
        {
            public static List<string> Itens => new List<string> { "Semanal", "Quinzenal", "Mensal", "Bimestral", "Trimestral", "Semestral", "Anual" };
        }

        public static class ModosDeEnvioDeBoletoBancario
        {
            public static List<string> Modos => new List<string> { "E-mail", "Arquivo Pdf", "Impresso" };
        }
    }
}
