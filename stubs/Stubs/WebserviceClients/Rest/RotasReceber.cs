// Stand-in for the ERP server's REST routes used by contas a receber and boletos, answered by
// ErpServer. Customers' advances are the table "AdiantamentoDeCliente" (AdiantamentosDeClienteDTO.Item):
// an advance received is a credit, a settlement by compensation a debit.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.dto;
using Domain.entity;
using Infra.Type;
using Newtonsoft.Json.Linq;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    internal static class RotasReceber
    {
        [Rota("FinanceiroAPI/BoletosBancarios/ListaPelosIdsDasContasAReceber")]
        static List<BoletoBancarioDTO> ListaBoletosPelosIdsDasContasAReceber(List<int> ids) =>
            ErpServer.Lista<BoletoBancarioDTO>(b => ids.Contains(b.IdContaAReceber));

        /// <summary>Settles the receivable of each slip that the return file reports as paid (code 06).</summary>
        [Rota("FinanceiroAPI/BoletosBancarios/SalvaArquivoDeRetorno")]
        static void SalvaArquivoDeRetorno(ArquivoDeRetornoDTO arquivo)
        {
            var boletos = ErpServer.Lista<BoletoBancarioDTO>(b => b.IdContaCorrente == arquivo.IdContaCorrente);
            foreach (var ocorrencia in arquivo.Ocorrencias)
            {
                var boleto = boletos.FirstOrDefault(b => b.NossoNumero == ocorrencia.NossoNumero);
                if (boleto == null || ocorrencia.Codigo != "06" || boleto.Situacao == "Liquidado") continue;
                var conta = Financeiro2.ConsultaContaAReceber(null, boleto.IdContaAReceber);
                var acrescimo = Math.Max(ocorrencia.ValorPago - conta.SaldoAReceber, 0);
                var recebimento = new RecebimentoDeTitulosDTO
                {
                    DataDeRecebimento = ocorrencia.Data,
                    IdContaFavorecida = arquivo.IdContaCorrente,
                    NumeroDoComprovante = "Retorno " + arquivo.NomeDoArquivo,
                    Recebimentos = new ExtendedBindingList<RecebimentoDeTitulo>
                    {
                        new RecebimentoDeTitulo
                        {
                            IdContaAReceber = conta.Id,
                            IdCliente = conta.IdCliente,
                            ValorPrincipal = Math.Min(conta.ValorPrincipalAReceber, ocorrencia.ValorPago),
                            ValorDosJuros = acrescimo,
                        }
                    }
                };
                Financeiro2.SalvaRecebimentoDeTitulos(null, recebimento);
                boleto.Situacao = "Liquidado";
                ErpServer.Salva(boleto);
            }
            ErpServer.Salva(new JObject { ["Id"] = 0, ["IdContaCorrente"] = arquivo.IdContaCorrente, ["NomeDoArquivo"] = arquivo.NomeDoArquivo }, "ArquivoDeRetornoDeCobranca");
        }

        [Rota("FinanceiroAPI/AdiantamentosDeClientesParaBaixa")]
        static AdiantamentosDeClientesParaBaixaDTO AdiantamentosDeClientesParaBaixa(int idEmpresa, int idCliente) =>
            new AdiantamentosDeClientesParaBaixaDTO
            {
                IdEmpresa = idEmpresa,
                IdCliente = idCliente,
                Saldos = ErpServer.Lista<AdiantamentosDeClienteDTO.Item>("AdiantamentoDeCliente")
                    .GroupBy(a => new { a.IdEmpresa, a.IdCliente })
                    .Select(g => new { g.Key, Valor = g.Sum(a => (a.ValorCredito ?? 0) - (a.ValorDebito ?? 0)) })
                    .Where(s => s.Valor > 0)
                    .Select(s =>
                    {
                        var empresa = ErpServer.Consulta<EmpresaDTO>(s.Key.IdEmpresa);
                        var cliente = ErpServer.Consulta<ClienteFornecedorDTO>(s.Key.IdCliente);
                        return new AdiantamentosDeClientesParaBaixaDTO.SaldoDTO
                        {
                            Empresa = new AdiantamentosDeClientesParaBaixaDTO.ParteDTO { Id = s.Key.IdEmpresa, Nome = empresa?.Nome, NomeFantasia = empresa?.Nome, CnpjCpf = empresa?.CnpjCpf },
                            Cliente = new AdiantamentosDeClientesParaBaixaDTO.ParteDTO { Id = s.Key.IdCliente, Nome = cliente?.Nome, NomeFantasia = cliente?.NomeFantasia, CnpjCpf = cliente?.CpfCnpj },
                            Valor = s.Valor,
                        };
                    }).ToList()
            };

        /// <summary>Settles the titles with the advance chosen and takes what was used off the advance.</summary>
        [Rota("FinanceiroAPI/CompensaContasAReceber")]
        static void CompensaContasAReceber(CompensacaoDeContasAReceberDTO compensacao)
        {
            if (compensacao.Adiantamento == null) throw new Exception("Adiantamento não informado!");
            var recebimentos = compensacao.Recebimentos.Where(r => r.ValorParaRecebimento > 0).ToList();
            var total = recebimentos.Sum(r => r.ValorParaRecebimento);
            var saldo = AdiantamentosDeClientesParaBaixa(compensacao.Adiantamento.IdEmpresa, compensacao.Adiantamento.IdCliente).Saldos
                .FirstOrDefault(s => s.Empresa.Id == compensacao.Adiantamento.IdEmpresa && s.Cliente.Id == compensacao.Adiantamento.IdCliente)?.Valor ?? 0;
            if (total > saldo) throw new Exception("Saldo de adiantamentos insuficiente!");
            var recebimento = new RecebimentoDeTitulosDTO
            {
                DataDeRecebimento = compensacao.DataDaBaixa,
                NumeroDoComprovante = "Compensação de adiantamento",
                Recebimentos = new ExtendedBindingList<RecebimentoDeTitulo>(recebimentos.Select(r => new RecebimentoDeTitulo
                {
                    IdContaAReceber = r.IdContaAReceber,
                    ValorPrincipal = r.ValorPrincipal,
                    ValorDosDescontos = r.ValorDoDesconto,
                }))
            };
            Financeiro2.SalvaRecebimentoDeTitulos(null, recebimento);
            // one debit a receipt, its document the receipt's ("REC" and its id), which cancelling the receipt takes off
            foreach (var r in recebimento.Recebimentos)
                ErpServer.Salva(new AdiantamentosDeClienteDTO.Item
                {
                    IdPartida = ErpServer.Lista<AdiantamentosDeClienteDTO.Item>("AdiantamentoDeCliente").Select(l => l.IdPartida).DefaultIfEmpty(0).Max() + 1,
                    IdEmpresa = compensacao.Adiantamento.IdEmpresa, IdCliente = compensacao.Adiantamento.IdCliente, Data = compensacao.DataDaBaixa, Documento = "REC " + r.Id,
                    Descricao = "COMPENSAÇÃO DE CONTAS A RECEBER", ValorDebito = recebimentos.Single(c => c.IdContaAReceber == r.IdContaAReceber).ValorParaRecebimento,
                }, "AdiantamentoDeCliente");
        }

        /// <summary>
        /// Moves the due date of the receivables and adds the fine and interest worked out; a
        /// change that needs approval is only stored as a proposal (table "AlteracaoDeVencimento").
        /// </summary>
        [Rota("FinanceiroAPI/ContasAReceber/AlteraVencimentos")]
        static void AlteraVencimentos(AlteracaoDeVencimentoDeContasAReceberDTO alteracao)
        {
            if (alteracao.DataVencimento == null) throw new Exception("Vencimento não informado!");
            foreach (var item in alteracao.ContasAReceber)
            {
                if (item.AlteracaoDeVencimento != null)
                {
                    ErpServer.Salva(item.AlteracaoDeVencimento, "AlteracaoDeVencimento");
                    continue;
                }
                var conta = Financeiro2.ConsultaContaAReceber(null, item.Id);
                conta.DataVencimento = alteracao.DataVencimento.Value;
                conta.DataFluxoDeCaixa = alteracao.DataVencimento.Value;
                conta.ValorDaMulta += item.ValorDaMulta;
                conta.ValorDaMultaAReceber += item.ValorDaMulta;
                conta.ValorDosJuros += item.ValorDosJuros;
                conta.ValorDosJurosAReceber += item.ValorDosJuros;
                conta.CalculaValores();
                ErpServer.Salva(conta);
            }
        }

        // AdministracaoAPI/ModelosDeEmail/Modelo and /Salva are served by RotasPagar.cs.

        [Rota("AdministracaoAPI/ContaDeEmail")]
        static ContaDeEmailDTO ContaDeEmail(int id) => ErpServer.Consulta<ContaDeEmailDTO>(id);

        [Rota("ServicosAPI/NotasFiscaisDeServicos/ListaNotasDasFaturas")]
        static List<NotaFiscalDeServicosDTO> ListaNotasDasFaturas(List<int> idsFaturas) =>
            ErpServer.Lista<NotaFiscalDeServicosDTO>(n => n.IdFatura != null && idsFaturas.Contains(n.IdFatura.Value));
    }
}

namespace WebserviceClients.Rest
{
    internal static class RotasRecebimentos
    {
        /// <summary>The receipts in the period (table "RecebimentoDeTitulo") of the companies and customers of the filter.</summary>
        [Rota("FinanceiroAPI/ListaRecebimentosDeTitulos")]
        static RecebimentosDeTitulosDTO ListaRecebimentosDeTitulos(FiltroDeRecebimentosDeTitulosDTO filtro)
        {
            var contas = ErpServer.Lista<ContaAReceber>().ToDictionary(c => c.Id);
            var itens = ErpServer.Lista<RecebimentoDeTitulo>(r => r.DataDeRecebimento.Date >= filtro.Periodo.DataInicial.Date && r.DataDeRecebimento.Date <= filtro.Periodo.DataFinal.Date)
                .Where(r => contas.ContainsKey(r.IdContaAReceber))
                .Select(r => new { Recebimento = r, Conta = contas[r.IdContaAReceber] })
                .Where(x => filtro.IsIncluirQualquerEmpresa || filtro.IdsEmpresas == null || filtro.IdsEmpresas.Contains(x.Conta.IdEmpresa))
                .Where(x => filtro.IsIncluirQualquerCliente || filtro.IdsClientes == null || filtro.IdsClientes.Contains(x.Conta.IdCliente))
                .Select(x => new RecebimentosDeTitulosDTO.Item
                {
                    IdRecebimento = x.Recebimento.Id,
                    IdContaAReceber = x.Conta.Id,
                    IdEmpresa = x.Conta.IdEmpresa,
                    IdCliente = x.Conta.IdCliente,
                    IdContaCorrente = x.Recebimento.IdContaFavorecida == 0 ? (int?)null : x.Recebimento.IdContaFavorecida,
                    DataVencimento = x.Conta.DataVencimento,
                    NumeroDocumento = x.Conta.NumeroDocumento,
                    NumeroParcela = x.Conta.NumeroParcela,
                    ValorTotalDaContaAReceber = x.Conta.Valor,
                    DataRecebimento = x.Recebimento.DataDeRecebimento,
                    NumeroComprovante = x.Recebimento.NumeroDoComprovante,
                    ValorPrincipalRecebido = x.Recebimento.ValorPrincipal,
                    ValorDosDescontosConcedidos = x.Recebimento.ValorDosDescontos,
                    ValorDosJurosRecebidos = x.Recebimento.ValorDosJuros,
                    ValorDaMultaRecebida = x.Recebimento.ValorDaMulta,
                    ValorDeOutrosAcrescimosRecebidos = x.Recebimento.ValorDeOutrosAcrescimos,
                    ValorDaVariacaoCambialRecebida = x.Recebimento.ValorDaVariacaoCambial,
                }).ToList();
            return new RecebimentosDeTitulosDTO
            {
                Itens = itens,
                Empresas = itens.Select(i => i.IdEmpresa).Distinct().Select(id => ErpServer.Consulta<EmpresaDTO>(id)).Where(e => e != null)
                    .Select(e => new RecebimentosDeTitulosDTO.Empresa { Id = e.Id, Nome = e.Nome }).ToList(),
                Clientes = itens.Select(i => i.IdCliente).Distinct().Select(id => ErpServer.Consulta<ClienteFornecedorDTO>(id)).Where(c => c != null)
                    .Select(c => new RecebimentosDeTitulosDTO.Cliente { Id = c.Id, Nome = c.Nome, Cpf = c.Cpf, Cnpj = c.Cnpj }).ToList(),
                ContasCorrentes = itens.Where(i => i.IdContaCorrente != null).Select(i => i.IdContaCorrente.Value).Distinct().Select(id => ErpServer.Consulta<ContaCorrenteDTO>(id)).Where(c => c != null)
                    .Select(c => new RecebimentosDeTitulosDTO.ContaCorrente { Id = c.Id, Nome = c.Nome }).ToList(),
            };
        }
    }
}
