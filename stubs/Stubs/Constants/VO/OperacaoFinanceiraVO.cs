// Stand-in for the ERP value object of the same name: the values that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class OperacaoFinanceiraVO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Natureza { get; set; }
        public override string ToString() => Nome;
        public static OperacaoFinanceiraVO Recebimento => new OperacaoFinanceiraVO { Id = 1, Nome = "RECEBIMENTO", Natureza = "ENTRADA" };
        public static OperacaoFinanceiraVO AdiantamentoDeCliente => new OperacaoFinanceiraVO { Id = 2, Nome = "ADIANTAMENTO DE CLIENTE", Natureza = "ENTRADA" };
        public static OperacaoFinanceiraVO LiberacaoDeFinanciamento => new OperacaoFinanceiraVO { Id = 3, Nome = "LIBERAÇÃO DE FINANCIAMENTO", Natureza = "ENTRADA" };
        public static OperacaoFinanceiraVO Pagamento => new OperacaoFinanceiraVO { Id = 4, Nome = "PAGAMENTO", Natureza = "SAIDA" };
        public static List<OperacaoFinanceiraVO> Operacoes => new List<OperacaoFinanceiraVO> { Recebimento, AdiantamentoDeCliente, LiberacaoDeFinanciamento, Pagamento };
        public override bool Equals(object obj) => obj is OperacaoFinanceiraVO outro && outro.Id == Id;
        public override int GetHashCode() => Id;
    }
}
