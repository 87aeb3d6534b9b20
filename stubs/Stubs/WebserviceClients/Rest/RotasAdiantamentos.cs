// Stand-in for the ERP server's REST routes of the advances and financing screens, answered by
// ErpServer from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Rest
{
    internal static class RotasAdiantamentos
    {
        [Rota("ComprasAPI/OrdensDeCompras/OrdensDoFornecedor")]
        private static OrdensDeComprasDTO OrdensDoFornecedor(int? idFornecedor) =>
            new OrdensDeComprasDTO
            {
                Ordens = ErpServer.Lista<OrdensDeComprasDTO.OrdemDTO>(o => o.IdFornecedor == idFornecedor, "OrdemDeCompra")
                    .Select(o =>
                    {
                        o.ValorTotalDosAdiantamentos = ErpServer.Lista<AdiantamentoAFornecedorDTO>(a => a.OrdemDeCompra?.Id == o.Id).Sum(a => a.Valor);
                        return o;
                    }).ToList()
            };

        // FinanceiroAPI/AdiantamentosAFornecedoresParaBaixa is answered in RotasPagar (one route, one answer).
    }
}

namespace WebserviceClients.Rest
{
    /// <summary>Customer advances: entries stored in the table "AdiantamentoDeCliente" (credits are advances received, debits their use).</summary>
    internal static class RotasAdiantamentosDeClientes
    {
        private static List<AdiantamentosDeClienteDTO.Item> lancamentos() => ErpServer.Lista<AdiantamentosDeClienteDTO.Item>("AdiantamentoDeCliente");

        [Rota("FinanceiroAPI/ListaAdiantamentosDeClientes")]
        private static AdiantamentosDeClientesDTO ListaAdiantamentosDeClientes(FiltroDeAdiantamentosDeClientesDTO filtro)
        {
            var retorno = new AdiantamentosDeClientesDTO();
            foreach (var grupo in lancamentos().Where(l => l.Data <= filtro.DataDeReferencia).GroupBy(l => new { l.IdEmpresa, l.IdCliente }))
            {
                var saldo = grupo.Sum(l => l.ValorCredito ?? 0) - grupo.Sum(l => l.ValorDebito ?? 0);
                if (filtro.IsOmitirClientesSemSaldo && saldo == 0) continue;
                var cliente = ErpServer.Consulta<ClienteFornecedorDTO>(grupo.Key.IdCliente);
                retorno.Itens.Add(new AdiantamentosDeClientesDTO.Item
                {
                    IdEmpresa = grupo.Key.IdEmpresa,
                    NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(grupo.Key.IdEmpresa)?.Nome,
                    IdCliente = grupo.Key.IdCliente,
                    NomeDoCliente = cliente?.Nome,
                    CnpjDoCliente = cliente?.Cnpj,
                    CpfDoCliente = cliente?.Cpf,
                    Saldo = saldo,
                    DataDoUltimoAdiantamento = grupo.Where(l => l.ValorCredito != null).Max(l => l.Data),
                    DataDaUltimaBaixa = grupo.Where(l => l.ValorDebito != null).Max(l => l.Data),
                });
            }
            return retorno;
        }

        /// <summary>The entries of the period with the balance before it first; ValorSaldo runs as debits less credits.</summary>
        [Rota("FinanceiroAPI/ListaAdiantamentosDeCliente")]
        private static AdiantamentosDeClienteDTO ListaAdiantamentosDeCliente(FiltroDeAdiantamentosDeClienteDTO filtro)
        {
            var todos = lancamentos().Where(l => l.IdEmpresa == filtro.IdEmpresa && l.IdCliente == filtro.IdCliente).OrderBy(l => l.Data).ThenBy(l => l.IdPartida).ToList();
            var periodo = filtro.IsFiltrarPeriodo ? filtro.Periodo : null;
            var anteriores = periodo != null && periodo.ConsiderarDataInicial ? todos.Where(l => l.Data < periodo.DataInicial).ToList() : new List<AdiantamentosDeClienteDTO.Item>();
            var doPeriodo = todos.Except(anteriores).Where(l => periodo == null || !periodo.ConsiderarDataFinal || l.Data <= periodo.DataFinal).ToList();
            decimal saldo = anteriores.Sum(l => (l.ValorDebito ?? 0) - (l.ValorCredito ?? 0));
            var retorno = new AdiantamentosDeClienteDTO();
            retorno.Itens.Add(new AdiantamentosDeClienteDTO.Item { IdEmpresa = filtro.IdEmpresa, IdCliente = filtro.IdCliente, Data = periodo?.DataInicial, Descricao = "SALDO ANTERIOR", ValorSaldo = saldo, IsSaldoInicial = true });
            foreach (var l in doPeriodo)
            {
                saldo += (l.ValorDebito ?? 0) - (l.ValorCredito ?? 0);
                l.ValorSaldo = saldo;
                retorno.Itens.Add(l);
            }
            return retorno;
        }

        [Rota("FinanceiroAPI/TransfereAdiantamentoDeCliente")]
        private static void TransfereAdiantamentoDeCliente(TransferenciaDeAdiantamentoDeClienteDTO t)
        {
            var proximo = lancamentos().Select(l => l.IdPartida).DefaultIfEmpty(0).Max() + 1;
            var descricao = "TRANSFERÊNCIA DE ADIANTAMENTO";
            ErpServer.Salva(new AdiantamentosDeClienteDTO.Item { IdPartida = proximo, IdEmpresa = t.IdEmpresaDeOrigem, IdCliente = t.IdClienteDeOrigem, Data = t.DataReferencia.Date, Descricao = descricao, ValorDebito = t.Valor }, "AdiantamentoDeCliente");
            ErpServer.Salva(new AdiantamentosDeClienteDTO.Item { IdPartida = proximo + 1, IdEmpresa = t.IdEmpresaDeDestino, IdCliente = t.IdClienteDeDestino, Data = t.DataReferencia.Date, Descricao = descricao, ValorCredito = t.Valor }, "AdiantamentoDeCliente");
        }

        [Rota("VendasAPI/ContratosDaEmpresaECliente")]
        private static List<DataTransfer.Proxy.ContratoDeVendaDeGraosProxy> ContratosDaEmpresaECliente(int idEmpresa, int idCliente) =>
            ErpServer.Lista<DataTransfer.Proxy.ContratoDeVendaDeGraosProxy>(c => c.IdEmpresa == idEmpresa && c.IdCliente == idCliente, "ContratoDeVendaDeGraos");
    }
}
