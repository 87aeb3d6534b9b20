// Stand-in for the ERP server's REST routes of contas a pagar, answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static class RotasPagar
    {
        /// <summary>The payables that pass the filter, as list rows.</summary>
        [Rota("FinanceiroAPI/ContasAPagar/Lista")]
        public static ContasAPagarDTO Lista(FiltroContasAPagarDTO filtro)
        {
            var contas = ErpServer.Lista<ContaAPagar>().Where(c =>
                ((filtro.IsConsiderarPrevisoes && c.IsPrevisao) || (filtro.IsConsiderarTitulos && c.IsTitulo))
                && ((filtro.IsConsiderarComSaldoAPagar && Financeiro.SaldoAPagar(c) > 0) || (filtro.IsConsiderarQuitados && Financeiro.SaldoAPagar(c) <= 0))
                && (!filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(c.IdEmpresa))
                && (!filtro.IdsFornecedores.Any() || filtro.IdsFornecedores.Contains(c.IdFornecedor))
                && (!filtro.IdsUnidadesDeNegocio.Any() || (c.IdUnidadeDeNegocio.HasValue && filtro.IdsUnidadesDeNegocio.Contains(c.IdUnidadeDeNegocio.Value)))
                && (!filtro.FormasDeCobranca.Any() || filtro.FormasDeCobranca.Contains(c.FormaDeCobranca))
                && filtro.PeriodoDeEmissao.Contem(c.DataEmissao)
                && filtro.PeriodoDeVencimento.Contem(c.DataVencimento)
                && filtro.PeriodoDeFluxo.Contem(c.DataFluxoDeCaixa)
                && filtro.PeriodoDePagamento.Contem(c.DataDoUltimoPagamento));
            return new ContasAPagarDTO { Itens = contas.Select(Financeiro.ItemDe).ToList() };
        }

        /// <summary>Sets the due date (and cash-flow date) of the payables.</summary>
        [Rota("FinanceiroAPI/ContasAPagar/AlteraVencimento")]
        public static void AlteraVencimento(AlteracaoDeVencimentoDeContasAPagarDTO alteracao)
        {
            foreach (var id in alteracao.IdsContasAPagar)
            {
                var conta = ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception($"Conta a pagar {id} não encontrada!");
                conta.DataVencimento = alteracao.DataDeVencimento.Date;
                conta.DataFluxoDeCaixa = alteracao.DataDeVencimento.Date;
                ErpServer.Salva(conta);
            }
        }

        /// <summary>The origins (table OrigemDeContaAPagarDTO) of the payables.</summary>
        [Rota("FinanceiroAPI/ContasAPagar/ListaOrigens")]
        public static List<OrigemDeContaAPagarDTO> ListaOrigens(int[] ids) =>
            ErpServer.Lista<OrigemDeContaAPagarDTO>(o => ids.Contains(o.IdContaAPagar));

        /// <summary>The debit lines of the payables (their rural property).</summary>
        [Rota("FinanceiroAPI/ContasAPagar/ListaDebitos")]
        public static List<DebitoDeContaAPagarDTO> ListaDebitos(List<int> ids) =>
            ErpServer.Lista<DebitoDeContaAPagarDTO>(d => ids.Contains(d.IdContaAPagar));

        /// <summary>
        /// The company's advance account with the supplier, and the supplier's advance balances
        /// (table ContaDeAdiantamentoDTO) that can settle payables.
        /// </summary>
        [Rota("FinanceiroAPI/AdiantamentosAFornecedoresParaBaixa")]
        public static AdiantamentosAFornecedoresParaBaixaDTO AdiantamentosAFornecedoresParaBaixa(int idEmpresa, int idFornecedor)
        {
            var contas = ErpServer.Lista<ContaDeAdiantamentoDTO>(c => c.IdFornecedor == idFornecedor);
            var propria = contas.FirstOrDefault(c => c.IdEmpresa == idEmpresa);
            if (propria == null)
                return null;
            var fornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(idFornecedor);
            return new AdiantamentosAFornecedoresParaBaixaDTO
            {
                IdEmpresa = idEmpresa,
                IdFornecedor = idFornecedor,
                IdContaDeAdiantamento = propria.Id,
                IdContaContabil = propria.IdContaContabil,
                Saldos = contas.Where(c => Services.Financeiro2.SaldoDaConta(c.Id, DateTime.MaxValue) > 0).Select(c =>
                {
                    var empresa = ErpServer.Consulta<EmpresaDTO>(c.IdEmpresa);
                    return new AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO
                    {
                        IdContaDeAdiantamento = c.Id,
                        Valor = Services.Financeiro2.SaldoDaConta(c.Id, DateTime.MaxValue),
                        Empresa = new AdiantamentosAFornecedoresParaBaixaDTO.Pessoa { Id = c.IdEmpresa, NomeFantasia = empresa?.NomeFantasia ?? empresa?.Nome, Cnpj = empresa?.CnpjCpf },
                        Fornecedor = new AdiantamentosAFornecedoresParaBaixaDTO.Pessoa { Id = idFornecedor, NomeFantasia = fornecedor?.NomeFantasia ?? fornecedor?.Nome, Cnpj = fornecedor?.Cnpj, Cpf = fornecedor?.Cpf, NomeDoMunicipio = fornecedor?.Municipio?.Nome, SiglaDoEstado = fornecedor?.Municipio?.SiglaDoEstado },
                    };
                }).ToList(),
            };
        }

        /// <summary>
        /// Settles the payables with the advance account of origin: each payable's paid amounts
        /// grow by its settlement, which is stored as a payment of form "Adiantamento" and as a
        /// settlement (baixa) of the advance account.
        /// </summary>
        [Rota("FinanceiroAPI/ContasAPagar/Compensa")]
        public static ContasAPagarDTO Compensa(CompensacaoDeContasAPagarDTO compensacao)
        {
            var conta = ErpServer.Consulta<ContaDeAdiantamentoDTO>(compensacao.IdContaDeAdiantamentoDeOrigem) ?? throw new Exception("Adiantamento não encontrado!");
            var total = compensacao.Baixas.Sum(b => b.ValorDaBaixa);
            if (Services.Financeiro2.SaldoDaConta(conta.Id, DateTime.MaxValue) < total)
                throw new Exception("Valor insuficiente de adiantamentos!");
            var atualizadas = new ContasAPagarDTO();
            // The caller adds the total to the advance balance of each row of the supplier: the rows go back with the balance before it.
            var adiantamentos = -Financeiro.SaldoDeAdiantamentosDoFornecedor(conta.IdEmpresa, conta.IdFornecedor);
            foreach (var baixa in compensacao.Baixas)
            {
                var titulo = ErpServer.Consulta<ContaAPagar>(baixa.IdContaAPagar) ?? throw new Exception($"Conta a pagar {baixa.IdContaAPagar} não encontrada!");
                titulo.ValorPago += baixa.ValorDaBaixa;
                titulo.ValorPrincipalPago += baixa.ValorPrincipal;
                titulo.ValorDaMultaPaga += baixa.ValorDaMulta;
                titulo.ValorDeOutrosAcrescimosPagos += baixa.ValorDeOutrosAcrescimos;
                titulo.ValorDaVariacaoCambialPaga += baixa.ValorDaVariacaoCambial;
                titulo.DataDoUltimoPagamento = compensacao.DataDaBaixa;
                titulo.SaldoAPagar = Financeiro.SaldoAPagar(titulo);
                ErpServer.Salva(titulo);
                var idPagamento = ErpServer.Salva(new PagamentoDeTituloDTO
                {
                    IdContaAPagar = titulo.Id, DataPagamento = compensacao.DataDaBaixa, FormaPagamento = "Adiantamento", IdContaDeAdiantamento = conta.Id,
                    ValorPrincipal = baixa.ValorPrincipal, ValorDaMulta = baixa.ValorDaMulta, ValorDeOutrosAcrescimos = baixa.ValorDeOutrosAcrescimos,
                    ValorDaVariacaoCambial = baixa.ValorDaVariacaoCambial, ValorPago = baixa.ValorDaBaixa,
                }, "PagamentoDeTitulo");
                // The account's balance is its advances less its settlements: each compensated title is one settlement.
                ErpServer.Salva(new BaixaDeAdiantamentoAFornecedorDTO
                {
                    IdContaDeAdiantamento = conta.Id,
                    IdPagamentoDeTitulo = idPagamento,
                    Data = compensacao.DataDaBaixa,
                    IdAnoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(compensacao.DataDaBaixa)?.Id ?? 0,
                    Historico = "COMPENSAÇÃO " + titulo.NumeroDocumento,
                    Valor = baixa.ValorDaBaixa,
                    IdUsuario = Facilities.classes.Login.IdUsuario,
                    NomeDoUsuario = Facilities.classes.Login.NomeDoUsuario,
                    DataEHora = DateTime.Now
                });
                atualizadas.Itens.Add(Financeiro.ItemDe(titulo));
            }
            atualizadas.Itens.ForEach(i => i.SaldoDeAdiantamentos = adiantamentos);
            return atualizadas;
        }

        /// <summary>The company's e-mail template of the kind, or null.</summary>
        [Rota("AdministracaoAPI/ModelosDeEmail/Modelo")]
        public static ModeloDeEmailDTO ModeloDeEmail(string tipo, int idEmpresa) =>
            ErpServer.Lista<ModeloDeEmailDTO>(m => m.Tipo == tipo && m.IdEmpresa == idEmpresa).FirstOrDefault();

        [Rota("AdministracaoAPI/ModelosDeEmail/Salva")]
        public static int SalvaModeloDeEmail(ModeloDeEmailDTO modelo) => ErpServer.Salva(modelo);

        /// <summary>The stored value of the currency on exactly that date, or null.</summary>
        [Rota("FinanceiroAPI/ValorDeMoedaDataExata")]
        public static ValorDeMoedaDTO ValorDeMoedaDataExata(int idMoeda, DateTime data) =>
            ErpServer.Lista<ValorDeMoedaDTO>(v => v.IdMoeda == idMoeda && v.Data.Date == data.Date).FirstOrDefault();
    }
}
