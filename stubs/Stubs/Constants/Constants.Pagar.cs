// Stand-in for the ERP's shared constants used by the payables screens: forms of collection,
// e-mail template variables of payment notices, recurrence frequencies and access rights.
using System.Collections.Generic;

namespace Constants
{
    public static partial class Constants
    {
        public class Variavel
        {
            public Variavel(string nome, string descricao) { Nome = nome; Descricao = descricao; }
            public string Nome { get; }
            public string Descricao { get; }
            public override string ToString() => Nome;
        }

        public static class FormasDeCobranca
        {
            public static List<string> Opcoes => new List<string>
            {
                "Não especificado", "Boleto", "Depósito", "Cheque", "Dinheiro", "PIX", "Débito em conta"
            };
        }

        public static class VariaveisDeNotificacaoDePagamento
        {
            public static List<Variavel> Variaveis => new List<Variavel>
            {
                new Variavel("[FAVORECIDO]", "Nome do favorecido"),
                new Variavel("[EMPRESA]", "Nome da empresa pagadora"),
                new Variavel("[DATA_PAGAMENTO]", "Data do pagamento"),
                new Variavel("[VALOR]", "Valor pago"),
                new Variavel("[DOCUMENTOS]", "Documentos pagos"),
            };
        }
    }

    /// <summary>Access rights (ids of the user's rights in the seed data).</summary>
    public enum TipoFuncionalidade
    {
        ContaAPagarFaturar = 1098,
    }
}

namespace DataTransfer.DTO
{
    public static class FrequenciasDeRecorrencias
    {
        public const string Mensal = "Mensal";
    }
}
