// Stand-in for the ERP server's REST routes of the tesouraria (balance reconciliation, payee
// notices), answered from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static class RotasTesouraria
    {
        private static decimal comSinal(MovimentacaoFinanceiraDTO m) => m.Natureza == "ENTRADA" ? m.Valor : -m.Valor;

        /// <summary>
        /// The reconciled movements since the account's last balance reconciliation: the last
        /// reconciled balance, the reconciled entries and exits after it and the balance they give.
        /// </summary>
        [Rota("FinanceiroAPI/ResumoParaConciliacaoDeSaldo")]
        public static ResumoParaConciliacaoDeSaldoDTO ResumoParaConciliacaoDeSaldo(int idContaCorrente)
        {
            var ultima = ErpServer.Lista<ConciliacaoDeSaldoDTO>(c => c.IdContaCorrente == idContaCorrente).OrderByDescending(c => c.Data).FirstOrDefault();
            var conciliadas = Financeiro3.MovimentacoesDaConta(idContaCorrente)
                .Where(m => m.Situacao == "C" && (ultima == null || m.Data.Date > ultima.Data.Date)).ToList();
            var entradas = conciliadas.Where(m => m.Natureza == "ENTRADA").ToList();
            var saidas = conciliadas.Where(m => m.Natureza != "ENTRADA").ToList();
            var resumo = new ResumoParaConciliacaoDeSaldoDTO
            {
                DataDaUltimaConciliacao = ultima?.Data,
                MaiorDataDeMovimentacao = conciliadas.Count == 0 ? (DateTime?)null : conciliadas.Max(m => m.Data),
                SaldoInicial = ultima?.Saldo ?? 0m,
                NumeroDeEntradas = entradas.Count,
                ValorDasEntradas = entradas.Sum(m => m.Valor),
                NumeroDeSaidas = saidas.Count,
                ValorDasSaidas = saidas.Sum(m => m.Valor)
            };
            resumo.SaldoFinal = resumo.SaldoInicial + resumo.ValorDasEntradas - resumo.ValorDasSaidas;
            return resumo;
        }

        /// <summary>Stores the reconciliation and links to it the reconciled movements up to its date not yet linked.</summary>
        [Rota("FinanceiroAPI/SalvaConciliacaoDeSaldo")]
        public static IdentificadorDTO SalvaConciliacaoDeSaldo(ConciliacaoDeSaldoDTO conciliacao)
        {
            var id = ErpServer.Salva(conciliacao);
            foreach (var m in Financeiro3.MovimentacoesDaConta(conciliacao.IdContaCorrente).Where(m => m.Situacao == "C" && m.IdConciliacao == null && m.Data.Date <= conciliacao.Data.Date))
            {
                m.IdConciliacao = id;
                ErpServer.Salva(m);
            }
            return new IdentificadorDTO { Id = id };
        }

        /// <summary>The notice is handed to the e-mail sender (a stand-in that records what it was given).</summary>
        [Rota("FinanceiroAPI/EnviaNotificacaoDePagamento")]
        public static void EnviaNotificacaoDePagamento(NotificacaoDePagamentoDTO notificacao)
        {
            if (string.IsNullOrWhiteSpace(notificacao.Email))
                throw new Exception("E-mail do favorecido não informado!");
            ErpServer.Salva(notificacao, "EmailEnviado");
        }
    }
}
