// Stand-in for the ERP value object of the same name: the values that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class TipoDeTransferenciaEntreContasVO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool IsEntreEmpresas { get; set; }
        /// <summary>The account types (TiposDeContasCorrentes) each side of the transfer may have.</summary>
        public List<string> TiposDeContasDeOrigemCompativeis { get; set; }
        public List<string> TiposDeContasDeDestinoCompativeis { get; set; }
        public override string ToString() => Nome;
        private static readonly List<string> todos = new List<string> { "BANCO CONTA MOVIMENTO", "DINHEIRO", "APLICAÇÃO", "PASSIVO", "COMPENSAÇÃO" };
        private static readonly List<string> movimento = new List<string> { "BANCO CONTA MOVIMENTO", "DINHEIRO" };
        public static TipoDeTransferenciaEntreContasVO Transferencia => new TipoDeTransferenciaEntreContasVO { Id = 1, Nome = "TRANSFERÊNCIA", TiposDeContasDeOrigemCompativeis = todos, TiposDeContasDeDestinoCompativeis = todos };
        public static TipoDeTransferenciaEntreContasVO Aplicacao => new TipoDeTransferenciaEntreContasVO { Id = 2, Nome = "APLICAÇÃO", TiposDeContasDeOrigemCompativeis = movimento, TiposDeContasDeDestinoCompativeis = new List<string> { "APLICAÇÃO" } };
        public static TipoDeTransferenciaEntreContasVO Resgate => new TipoDeTransferenciaEntreContasVO { Id = 3, Nome = "RESGATE", TiposDeContasDeOrigemCompativeis = new List<string> { "APLICAÇÃO" }, TiposDeContasDeDestinoCompativeis = movimento };
        public static TipoDeTransferenciaEntreContasVO PagamentoDeCartao => new TipoDeTransferenciaEntreContasVO { Id = 4, Nome = "PAGAMENTO DE CARTÃO", TiposDeContasDeOrigemCompativeis = movimento, TiposDeContasDeDestinoCompativeis = new List<string> { "PASSIVO" } };
        public static TipoDeTransferenciaEntreContasVO TransferenciaEntreEmpresas => new TipoDeTransferenciaEntreContasVO { Id = 5, Nome = "TRANSFERÊNCIA ENTRE EMPRESAS", IsEntreEmpresas = true, TiposDeContasDeOrigemCompativeis = todos, TiposDeContasDeDestinoCompativeis = todos };
        public static List<TipoDeTransferenciaEntreContasVO> Tipos => new List<TipoDeTransferenciaEntreContasVO> { Transferencia, Aplicacao, Resgate, PagamentoDeCartao, TransferenciaEntreEmpresas };
        public static TipoDeTransferenciaEntreContasVO Tipo(int id) => Tipos.FirstOrDefault(t => t.Id == id);
        public override bool Equals(object obj) => obj is TipoDeTransferenciaEntreContasVO outro && outro.Id == Id;
        public override int GetHashCode() => Id;
    }
}
