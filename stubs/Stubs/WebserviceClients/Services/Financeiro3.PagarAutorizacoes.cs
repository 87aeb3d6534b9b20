// Stand-in for the ERP server's services of payment authorizations, answered by ErpServer:
// authorizations are the table "AutorizacaoDePagamentoDTO"; what each item authorizes shows as
// the payable's authorized value.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        /// <summary>
        /// Stores the authorization (new: gets an id; items get ids); an authorized one logs who
        /// authorized it and when.
        /// </summary>
        public static IdentificadorDTO SalvaAutorizacaoDePagamento(string sessionId, AutorizacaoDePagamentoDTO autorizacao)
        {
            var registro = ErpServer.Copia<AutorizacaoDePagamentoDTO>(autorizacao);
            if (registro.Id > 0)
            {
                var atual = ErpServer.Consulta<AutorizacaoDePagamentoDTO>(registro.Id) ?? throw new Exception("Autorização não encontrada!");
                if (atual.TimeStamp != null && registro.TimeStamp != null && atual.TimeStamp != registro.TimeStamp)
                    throw new Exception("A autorização foi alterada por outro usuário!");
            }
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(registro.IdContaCorrente) ?? throw new Exception("Conta corrente não encontrada!");
            registro.IdEmpresa = conta.IdEmpresa;
            registro.DescricaoDaContaCorrente = conta.Descricao ?? conta.Nome;
            var proximoItem = ErpServer.Lista<AutorizacaoDePagamentoDTO>().SelectMany(a => a.Itens).Select(i => i.Id).DefaultIfEmpty(0).Max();
            foreach (var item in registro.Itens.Where(i => i.Id == 0))
                item.Id = ++proximoItem;
            registro.TimeStamp = DateTime.Now.Ticks.ToString();
            var id = ErpServer.Salva(registro);
            if (registro.PagamentoAutorizado)
                ErpServer.Salva(new TransacoesRealizadasDTO.Transacao
                {
                    Origem = "AUTORIZAÇÕES DE PAGAMENTO",
                    IdOrigem = id,
                    Data = DateTime.Now,
                    NomeDoUsuario = Facilities.classes.Login.NomeDoUsuario,
                    Descricao = "AUTORIZAÇÃO DE PGTO"
                }, "TransacaoRealizada");
            return new IdentificadorDTO { Id = id, TimeStamp = registro.TimeStamp };
        }

        public static AutorizacaoDePagamentoDTO ConsultaAutorizacaoDePagamento(string sessionId, int id) =>
            ErpServer.Consulta<AutorizacaoDePagamentoDTO>(id) ?? throw new Exception("Autorização não encontrada!");

        /// <summary>The authorizations of the company not yet authorized, by date.</summary>
        public static List<AutorizacaoDePagamentoProxy> ListaAutorizacoesDePagamentoPendentes(string sessionId, int idEmpresa) =>
            ErpServer.Lista<AutorizacaoDePagamentoDTO>(a => a.IdEmpresa == idEmpresa && !a.PagamentoAutorizado)
                .OrderBy(a => a.DataDeReferencia).Select(ProxyDe).ToList();

        public static AutorizacaoDePagamentoProxy ProxyDe(AutorizacaoDePagamentoDTO a) => new AutorizacaoDePagamentoProxy
        {
            Id = a.Id,
            DataDeReferencia = a.DataDeReferencia,
            IdContaCorrente = a.IdContaCorrente,
            PagamentoAutorizado = a.PagamentoAutorizado,
            ValorAutorizado = a.ValorAutorizado,
        };

        /// <summary>What the stored authorizations authorize for the payable.</summary>
        public static decimal ValorAutorizadoDaContaAPagar(int idContaAPagar) =>
            ErpServer.Lista<AutorizacaoDePagamentoDTO>().SelectMany(a => a.Itens).Where(i => i.IdContaAPagar == idContaAPagar).Sum(i => i.ValorAutorizado);

        /// <summary>
        /// The account's balance today (its movements up to today) and the movement from tomorrow
        /// to the date.
        /// </summary>
        public static ProjecaoDeSaldoEmContaCorrenteDTO ConsultaProjecaoDeSaldoEmContaCorrente(string sessionId, DateTime data, int idContaCorrente)
        {
            var movimentos = MovimentacoesDaConta(idContaCorrente);
            return new ProjecaoDeSaldoEmContaCorrenteDTO
            {
                DataDeReferencia = data,
                IdContaCorrente = idContaCorrente,
                ValorDoSaldoAtual = movimentos.Where(m => m.Data.Date <= DateTime.Today).Sum(m => comSinal(m)),
                ValorDaMovimentacaoFutura = movimentos.Where(m => m.Data.Date > DateTime.Today && m.Data.Date <= data.Date).Sum(m => comSinal(m)),
            };
        }
    }
}
