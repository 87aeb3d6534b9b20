// Stand-in for the ERP server's finance services (contas a receber), answered by ErpServer:
// receivables are stored in the table "ContaAReceber" and the list is computed from them.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        public static ContaAReceber ConsultaContaAReceber(string sessionId, int id) =>
            comSaldosDeAdiantamentos(new[] { ErpServer.Consulta<ContaAReceber>(id) ?? throw new Exception("Conta a receber não encontrada!") }).Single();

        public static List<ContaAReceber> ListaContasAReceberIdentificadas(string sessionId, int[] ids) =>
            comSaldosDeAdiantamentos(ErpServer.Lista<ContaAReceber>(c => ids.Contains(c.Id)));

        /// <summary>
        /// The receivables, each with the balance of its company's and customer's advances, as the
        /// advances' list derives it from their entries (listed once for all of them).
        /// </summary>
        private static List<ContaAReceber> comSaldosDeAdiantamentos(IEnumerable<ContaAReceber> contas)
        {
            var adiantamentos = Rest.RestClient.Post<AdiantamentosDeClientesDTO>("FinanceiroAPI/ListaAdiantamentosDeClientes", new FiltroDeAdiantamentosDeClientesDTO { DataDeReferencia = DateTime.MaxValue }).Itens;
            var lista = contas.ToList();
            foreach (var conta in lista)
                conta.SaldoDeAdiantamentos = adiantamentos.Where(i => i.IdEmpresa == conta.IdEmpresa && i.IdCliente == conta.IdCliente).Sum(i => i.Saldo);
            return lista;
        }

        /// <summary>Stores the receivable with the names of what it points to and its totals worked out.</summary>
        public static RetornoDeGravacaoDTO SalvaContaAReceber(string sessionId, ContaAReceber conta)
        {
            conta = ErpServer.Copia<ContaAReceber>(conta);
            if (conta.IdEmpresa == 0) throw new Exception("Empresa não informada!");
            if (conta.IdCliente == 0) throw new Exception("Cliente não informado!");
            var cliente = ErpServer.Consulta<ClienteFornecedorDTO>(conta.IdCliente);
            conta.NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(conta.IdEmpresa)?.Nome;
            conta.NomeDoCliente = cliente?.Nome;
            conta.NomeFantasiaDoCliente = cliente?.NomeFantasia;
            conta.NomeDaUnidadeDeNegocio = conta.IdUnidadeDeNegocio == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(conta.IdUnidadeDeNegocio.Value)?.Nome;
            var moeda = ErpServer.Consulta<MoedaDTO>(conta.IdMoeda);
            conta.NomeDaMoeda = moeda?.Nome;
            conta.SimboloDaMoeda = moeda?.Simbolo;
            conta.CalculaValores();
            conta.TimeStamp = DateTime.Now.Ticks.ToString();
            var id = ErpServer.Salva(conta);
            return new RetornoDeGravacaoDTO { Id = id, TimeStamp = conta.TimeStamp };
        }

        public static List<ContaAReceber> SalvaContasAReceber(string sessionId, IEnumerable<ContaAReceber> contas) =>
            contas.Select(c => ConsultaContaAReceber(sessionId, SalvaContaAReceber(sessionId, c).Id)).ToList();

        public static void ExcluiContaAReceber(string sessionId, int id)
        {
            var conta = ConsultaContaAReceber(sessionId, id);
            if (conta.ValorRecebido > 0) throw new Exception("Conta a receber com recebimentos não pode ser excluída!");
            ErpServer.Exclui<ContaAReceber>(id);
        }

        public static void AlteraDataDoFluxoDeCaixaDeContasAReceber(string sessionId, int[] ids, DateTime data)
        {
            foreach (var conta in ErpServer.Lista<ContaAReceber>(c => ids.Contains(c.Id)))
            {
                conta.DataFluxoDeCaixa = data;
                ErpServer.Salva(conta);
            }
        }

        /// <summary>The receivables that pass the filter, in due-date order.</summary>
        public static ContasAReceberDTO ListaContasAReceber(string sessionId, FiltroContasAReceberDTO filtro)
        {
            IEnumerable<ContaAReceber> contas = comSaldosDeAdiantamentos(ErpServer.Lista<ContaAReceber>());
            if (filtro.IsFiltrarTipos)
                contas = contas.Where(c => (filtro.IsConsiderarPrevisoes && c.IsPrevisao) || (filtro.IsConsiderarTitulos && c.IsTitulo));
            if (filtro.IsFiltrarSituacoes)
                contas = contas.Where(c => (filtro.IsConsiderarQuitados && c.SaldoAReceber <= 0) || (filtro.IsConsiderarComSaldoAReceber && c.SaldoAReceber > 0));
            if (filtro.IsFiltrarEmpresas && filtro.IdsEmpresas?.Count > 0)
                contas = contas.Where(c => filtro.IdsEmpresas.Contains(c.IdEmpresa));
            if (filtro.IsFiltrarClientes && filtro.IdsClientes?.Count > 0)
                contas = contas.Where(c => filtro.IdsClientes.Contains(c.IdCliente));
            if (filtro.IsFiltrarClientesDORNEVO && filtro.IdsClientesDORNEVO?.Count > 0)
                contas = contas.Where(c => filtro.IdsClientesDORNEVO.Contains(c.IdCliente));
            if (filtro.IsFiltrarUnidadesDeNegocio && filtro.IdsUnidadesDeNegocio?.Count > 0)
                contas = contas.Where(c => c.IdUnidadeDeNegocio != null && filtro.IdsUnidadesDeNegocio.Contains(c.IdUnidadeDeNegocio.Value));
            if (filtro.IsFiltrarPeriodoDeEmissao)
                contas = contas.Where(c => filtro.PeriodoDeEmissao.Contem(c.DataEmissao));
            if (filtro.IsFiltrarPeriodoDeVencimento)
                contas = contas.Where(c => filtro.PeriodoDeVencimento.Contem(c.DataVencimento));
            if (filtro.IsFiltrarPeriodoDeFluxo)
                contas = contas.Where(c => filtro.PeriodoDeFluxo.Contem(c.DataFluxoDeCaixa));
            if (filtro.IsFiltrarPeriodoDeRecebimento)
                contas = contas.Where(c => filtro.PeriodoDeRecebimento.Contem(c.DataDoUltimoRecebimento));
            var anotacoes = ErpServer.Lista<AnotacaoDTO>(a => a.Origem == "Conta a Receber").ToLookup(a => a.IdOrigem);
            return new ContasAReceberDTO
            {
                Itens = contas.OrderBy(c => c.DataVencimento).ThenBy(c => c.Id).Select(c =>
                {
                    var cliente = ErpServer.Consulta<ClienteFornecedorDTO>(c.IdCliente);
                    return new ContasAReceberDTO.Item
                    {
                        Id = c.Id, IdOrigem = c.IdOrigem, Tipo = c.Tipo, IdEmpresa = c.IdEmpresa, NomeDaEmpresa = c.NomeDaEmpresa,
                        IdCliente = c.IdCliente, NomeDoCliente = c.NomeDoCliente, NomeFantasiaDoCliente = c.NomeFantasiaDoCliente,
                        CnpjCpfDoCliente = cliente?.CpfCnpj, IdUnidadeDeNegocio = c.IdUnidadeDeNegocio, NomeDaUnidadeDeNegocio = c.NomeDaUnidadeDeNegocio,
                        IdFatura = c.IdFatura, IdMoeda = c.IdMoeda, NomeDaMoeda = c.NomeDaMoeda,
                        SituacaoDoCambio = Constants.VO.SituacaoDeCambioVO.Situacao(c.NomeDaSituacaoDoCambio),
                        IdSituacaoDoCambio = Constants.VO.SituacaoDeCambioVO.Situacao(c.NomeDaSituacaoDoCambio)?.Id ?? 0,
                        DataEmissao = c.DataEmissao, DataVencimento = c.DataVencimento, DataFluxoDeCaixa = c.DataFluxoDeCaixa,
                        DataDoUltimoRecebimento = c.DataDoUltimoRecebimento, NumeroDocumento = c.NumeroDocumento, NumeroParcela = c.NumeroParcela,
                        NossoNumero = c.NossoNumero, NumerosDosContratos = c.NumerosDosContratos, NumeroDaLiquidacao = c.NumeroDaLiquidacao,
                        NumeroDaDotacao = c.NumeroDaDotacao, Observacoes = c.Observacoes, ValorPrincipal = c.ValorPrincipal,
                        Valor = c.Valor, ValorRecebido = c.ValorRecebido,
                        ValorPrincipalRecebido = c.ValorPrincipalRecebido, SaldoAReceber = c.SaldoAReceber, SaldoDeAdiantamentos = c.SaldoDeAdiantamentos,
                        ValorTotalEmMoedaEstrangeira = c.ValorTotalEmMoedaEstrangeira, IsProtestar = c.IsProtestar, DiasProtesto = c.DiasProtesto,
                        QuantidadeDeAnotacoes = anotacoes[c.Id].Count(),
                    };
                }).ToList()
            };
        }

        public static void SalvaAnotacao(string sessionId, AnotacaoDTO anotacao) => ErpServer.Salva(anotacao);

        public static List<AnotacaoDTO> ListaAnotacoes(string sessionId, string origem, int idOrigem) =>
            ErpServer.Lista<AnotacaoDTO>(a => a.Origem == origem && a.IdOrigem == idOrigem);
    }
}

namespace WebserviceClients.Services
{
    using Domain.dto;

    public static partial class Financeiro2
    {
        /// <summary>
        /// Settles the titles: each receipt is stored (table "RecebimentoDeTitulo") and added to
        /// what its title has received. Returns the titles as they stand after.
        /// </summary>
        public static List<ContaAReceber> SalvaRecebimentoDeTitulos(string sessionId, RecebimentoDeTitulosDTO recebimento)
        {
            lancaNaContaFavorecida(recebimento);
            var titulos = new List<ContaAReceber>();
            foreach (var r in recebimento.Recebimentos)
            {
                var conta = ConsultaContaAReceber(sessionId, r.IdContaAReceber);
                var registro = ErpServer.Copia<RecebimentoDeTitulo>(r);
                // what the receipt takes over the title's open discount and charges becomes part of the title's value
                conta.ValorDosDescontos += registro.AjusteDosDescontos = Math.Max(r.ValorDosDescontos - conta.ValorDosDescontosAAplicar, 0);
                conta.ValorDaMulta += registro.AjusteDaMulta = Math.Max(r.ValorDaMulta - conta.ValorDaMultaAReceber, 0);
                conta.ValorDosJuros += registro.AjusteDosJuros = Math.Max(r.ValorDosJuros - conta.ValorDosJurosAReceber, 0);
                conta.ValorDeOutrosAcrescimos += registro.AjusteDeOutrosAcrescimos = Math.Max(r.ValorDeOutrosAcrescimos - conta.ValorDeOutrosAcrescimosAReceber, 0);
                conta.ValorPrincipalRecebido += r.ValorPrincipal;
                conta.ValorDosDescontosAplicados += r.ValorDosDescontos;
                conta.ValorDosDescontosAAplicar = Math.Max(conta.ValorDosDescontosAAplicar - r.ValorDosDescontos, 0);
                conta.ValorDaMultaRecebida += r.ValorDaMulta;
                conta.ValorDaMultaAReceber = Math.Max(conta.ValorDaMultaAReceber - r.ValorDaMulta, 0);
                conta.ValorDosJurosRecebidos += r.ValorDosJuros;
                conta.ValorDosJurosAReceber = Math.Max(conta.ValorDosJurosAReceber - r.ValorDosJuros, 0);
                conta.ValorDeOutrosAcrescimosRecebidos += r.ValorDeOutrosAcrescimos;
                conta.ValorDeOutrosAcrescimosAReceber = Math.Max(conta.ValorDeOutrosAcrescimosAReceber - r.ValorDeOutrosAcrescimos, 0);
                conta.ValorDaVariacaoCambialRecebida += r.ValorDaVariacaoCambial;
                conta.DataDoUltimoRecebimento = recebimento.DataDeRecebimento;
                conta.CalculaValores();
                ErpServer.Salva(conta);
                registro.Id = 0;
                registro.DataDeRecebimento = recebimento.DataDeRecebimento;
                registro.IdContaFavorecida = recebimento.IdContaFavorecida;
                registro.NumeroDoComprovante = recebimento.NumeroDoComprovante;
                r.Id = ErpServer.Salva(registro);
                titulos.Add(conta);
            }
            return titulos;
        }

        /// <summary>
        /// What was received enters the favoured account as a movement (origin CONTA A RECEBER):
        /// one for all the receipts when consolidated, else one each. Each receipt is given the
        /// id of its movement.
        /// </summary>
        private static void lancaNaContaFavorecida(RecebimentoDeTitulosDTO recebimento)
        {
            var conta = recebimento.IdContaFavorecida == 0 ? null : ErpServer.Consulta<ContaCorrenteDTO>(recebimento.IdContaFavorecida);
            if (conta == null)
                return;
            var grupos = recebimento.IsConsolidado
                ? new List<List<RecebimentoDeTitulo>> { recebimento.Recebimentos.ToList() }
                : recebimento.Recebimentos.Select(r => new List<RecebimentoDeTitulo> { r }).ToList();
            foreach (var grupo in grupos.Where(g => g.Count > 0))
            {
                var id = ErpServer.Salva(new MovimentacaoFinanceiraDTO
                {
                    IdEmpresa = conta.IdEmpresa,
                    IdContaCorrente = conta.Id,
                    NomeDaContaCorrente = conta.Nome,
                    Data = recebimento.DataDeRecebimento,
                    DataVencimento = recebimento.DataDeRecebimento,
                    Natureza = "ENTRADA",
                    Valor = grupo.Sum(r => r.ValorRecebido),
                    Descricao = "RECEBIMENTO DE " + string.Join(", ", grupo.Select(r => r.NumeroDocumento)),
                    NomeFavorecido = string.Join(", ", grupo.Select(r => r.NomeDoCliente).Distinct()),
                    NumeroDoDocumento = recebimento.NumeroDoComprovante,
                    Origem = "CONTA A RECEBER",
                    IdOrigem = grupo.Count == 1 ? grupo[0].IdContaAReceber : (int?)null,
                    TimeStamp = DateTime.Now.Ticks.ToString()
                });
                foreach (var r in grupo)
                    r.IdMovimentacaoFinanceira = id;
            }
        }

        /// <summary>The receipt leaves its movement: the movement goes with its last receipt.</summary>
        private static void desfazLancamentoNaContaFavorecida(RecebimentoDeTitulo r)
        {
            var movimentacao = r.IdMovimentacaoFinanceira == null ? null : ErpServer.Consulta<MovimentacaoFinanceiraDTO>(r.IdMovimentacaoFinanceira.Value);
            if (movimentacao == null)
                return;
            if (!ErpServer.Lista<RecebimentoDeTitulo>(x => x.IdMovimentacaoFinanceira == movimentacao.Id && x.Id != r.Id).Any())
            {
                ErpServer.Exclui<MovimentacaoFinanceiraDTO>(movimentacao.Id);
                return;
            }
            movimentacao.Valor -= r.ValorRecebido;
            ErpServer.Salva(movimentacao);
        }

        public static List<RecebimentoDeTitulo> ListaRecebimentosDeTitulo(string sessionId, int idContaAReceber) =>
            ErpServer.Lista<RecebimentoDeTitulo>(r => r.IdContaAReceber == idContaAReceber).OrderBy(r => r.DataDeRecebimento).ToList();

        /// <summary>Cancels a receipt: its amounts leave what the title has received, and what it added to the title's value leaves it.</summary>
        public static ContaAReceber CancelaRecebimentoDeTitulo(string sessionId, int idRecebimento)
        {
            var r = ErpServer.Consulta<RecebimentoDeTitulo>(idRecebimento) ?? throw new Exception("Recebimento não encontrado!");
            // a compensation's receipt gives the advance back its debit (before the title is read with its advances' balance)
            foreach (var debito in ErpServer.Lista<AdiantamentosDeClienteDTO.Item>(a => a.Descricao == "COMPENSAÇÃO DE CONTAS A RECEBER" && a.Documento == "REC " + r.Id, "AdiantamentoDeCliente"))
                ErpServer.Exclui<AdiantamentosDeClienteDTO.Item>(debito.Id, "AdiantamentoDeCliente");
            var conta = ConsultaContaAReceber(sessionId, r.IdContaAReceber);
            conta.ValorPrincipalRecebido -= r.ValorPrincipal;
            conta.ValorDosDescontosAplicados -= r.ValorDosDescontos;
            conta.ValorDosDescontosAAplicar += r.ValorDosDescontos - r.AjusteDosDescontos;
            conta.ValorDosDescontos -= r.AjusteDosDescontos;
            conta.ValorDaMultaRecebida -= r.ValorDaMulta;
            conta.ValorDaMultaAReceber += r.ValorDaMulta - r.AjusteDaMulta;
            conta.ValorDaMulta -= r.AjusteDaMulta;
            conta.ValorDosJurosRecebidos -= r.ValorDosJuros;
            conta.ValorDosJurosAReceber += r.ValorDosJuros - r.AjusteDosJuros;
            conta.ValorDosJuros -= r.AjusteDosJuros;
            conta.ValorDeOutrosAcrescimosRecebidos -= r.ValorDeOutrosAcrescimos;
            conta.ValorDeOutrosAcrescimosAReceber += r.ValorDeOutrosAcrescimos - r.AjusteDeOutrosAcrescimos;
            conta.ValorDeOutrosAcrescimos -= r.AjusteDeOutrosAcrescimos;
            conta.ValorDaVariacaoCambialRecebida -= r.ValorDaVariacaoCambial;
            desfazLancamentoNaContaFavorecida(r);
            ErpServer.Exclui<RecebimentoDeTitulo>(idRecebimento);
            conta.DataDoUltimoRecebimento = ListaRecebimentosDeTitulo(sessionId, conta.Id).Select(x => (DateTime?)x.DataDeRecebimento).LastOrDefault();
            conta.CalculaValores();
            ErpServer.Salva(conta);
            return conta;
        }
    }
}

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        public static ContasAReceberDeOrigemIdentificadaDTO ConsultaContasAReceberDeOrigemIdentificada(string sessionId, string origem, int idOrigem) =>
            new ContasAReceberDeOrigemIdentificadaDTO
            {
                Itens = ErpServer.Lista<ContaAReceber>(c => c.Origem == origem && c.IdOrigem == idOrigem).OrderBy(c => c.DataVencimento)
                    .Select(c => new ContasAReceberDeOrigemIdentificadaDTO.Item
                    {
                        IdContaAReceber = c.Id,
                        DataDeVencimento = c.DataVencimento,
                        Tipo = c.Tipo,
                        ValorPrincipal = c.ValorPrincipal,
                        SaldoPrincipalAReceber = c.ValorPrincipalAReceber,
                    }).ToList()
            };
    }
}

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        private static ContaAReceber copiaComoParcela(ContaAReceber conta, int numero, DateTime vencimento, decimal valorPrincipal)
        {
            var parcela = ErpServer.Copia<ContaAReceber>(conta);
            parcela.Id = 0;
            parcela.NumeroParcela = numero.ToString();
            parcela.DataVencimento = vencimento;
            parcela.DataFluxoDeCaixa = vencimento;
            parcela.ValorPrincipal = valorPrincipal;
            parcela.ValorDosDescontos = parcela.ValorDaMulta = parcela.ValorDosJuros = parcela.ValorDeOutrosAcrescimos = 0;
            parcela.ValorDosDescontosAAplicar = parcela.ValorDaMultaAReceber = parcela.ValorDosJurosAReceber = parcela.ValorDeOutrosAcrescimosAReceber = 0;
            if (parcela.LancamentoContabil != null)
            {
                parcela.LancamentoContabil.Valor = valorPrincipal;
                foreach (var partida in parcela.LancamentoContabil.Partidas)
                {
                    if (partida.ValorDebito.HasValue) partida.ValorDebito = valorPrincipal;
                    if (partida.ValorCredito.HasValue) partida.ValorCredito = valorPrincipal;
                }
            }
            return parcela;
        }

        /// <summary>
        /// Stores one receivable per instalment; a re-split (isReparcelamento) replaces the
        /// receivable that was split, which must have received nothing.
        /// </summary>
        public static List<ContaAReceber> SalvaContaAReceberParcelada(string sessionId, ContaAReceber conta, ParcelaDTO[] parcelas, bool isReparcelamento)
        {
            if (parcelas == null || parcelas.Length == 0) throw new Exception("Nenhuma parcela informada!");
            if (isReparcelamento && conta.Id > 0)
            {
                if (ConsultaContaAReceber(sessionId, conta.Id).ValorRecebido > 0) throw new Exception("Conta a receber com recebimentos não pode ser parcelada!");
                ExcluiContaAReceber(sessionId, conta.Id);
            }
            return SalvaContasAReceber(sessionId, parcelas.Select(p => conta.DocumentoEmMoedaEstrangeira == null
                ? copiaComoParcela(conta, p.NumeroParcela, p.DataVencimento, p.ValorPrincipal)
                : copiaComoParcelaEmMoedaEstrangeira(conta, p)));
        }

        /// <summary>
        /// The instalments of a receivable in a foreign currency are in that currency (as the
        /// form splits them): each one's principal in reais is taken at the initial rate.
        /// </summary>
        private static ContaAReceber copiaComoParcelaEmMoedaEstrangeira(ContaAReceber conta, ParcelaDTO p)
        {
            var documento = conta.DocumentoEmMoedaEstrangeira.Clona();
            documento.ValorPrincipal = p.ValorPrincipal;
            documento.Calcula();
            var parcela = copiaComoParcela(conta, p.NumeroParcela, p.DataVencimento, documento.ValorPrincipalAoCambioInicial);
            parcela.DocumentoEmMoedaEstrangeira = documento;
            parcela.ValorDaVariacaoCambial = documento.ValorDaVariacaoCambialTotal;
            return parcela;
        }

        /// <summary>Stores the receivable repeated recorrencia times from its due date, stepping by the frequency.</summary>
        public static List<ContaAReceber> SalvaContaAReceberRecorrente(string sessionId, ContaAReceber conta, string frequencia, int recorrencia, int parcelaInicial)
        {
            if (recorrencia <= 0) throw new Exception("Número de recorrências inválido!");
            var servico = new Infra.Service.DateTimeService();
            var vencimento = conta.DataVencimento;
            var contas = new List<ContaAReceber>();
            for (var i = 0; i < recorrencia; i++)
            {
                contas.Add(copiaComoParcela(conta, parcelaInicial + i, vencimento, conta.ValorPrincipal));
                vencimento = servico.Incrementa(vencimento, frequencia);
            }
            return SalvaContasAReceber(sessionId, contas);
        }
    }
}

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        /// <summary>Whether a return file of that name was already imported for the account.</summary>
        public static bool ExisteNomeDeArquivoDeRetornoDeCobranca(string sessionId, int idContaCorrente, string nomeDoArquivo) =>
            ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("ArquivoDeRetornoDeCobranca")
                .Any(a => (int?)a["IdContaCorrente"] == idContaCorrente && (string)a["NomeDoArquivo"] == nomeDoArquivo);
    }
}
