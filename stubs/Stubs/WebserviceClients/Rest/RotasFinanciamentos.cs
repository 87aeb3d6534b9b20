// Stand-in for the ERP server's REST routes of the financing screens (contracts, categories,
// reference rates, the financing report and the balance of advances to employees), answered by
// ErpServer from the stored records. A contract is stored in the table "ContratoDeFinanciamentoDTO";
// its payables (ContaAPagar.IdContratoDeFinanciamento), releases (movements with
// IdContratoDeFinanciamento) and attachments (DocumentoVinculado) are read where they are kept.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Rest
{
    internal static class RotasFinanciamentos
    {
        internal const string OrigemDosAnexos = "Contrato de Financiamento";

        private static List<ContaAPagar> contasDoContrato(int idContrato) =>
            ErpServer.Lista<ContaAPagar>(c => c.IdContratoDeFinanciamento == idContrato && c.Tipo == ContaAPagar.Tipos.Titulo).OrderBy(c => c.DataVencimento).ToList();

        /// <summary>The stored contract with its payables, releases, attachments and amortized value.</summary>
        internal static ContratoDeFinanciamentoDTO Completa(ContratoDeFinanciamentoDTO contrato)
        {
            if (contrato == null) return null;
            var contas = contasDoContrato(contrato.Id);
            contrato.ContasAPagar = contas.Select(c => new ContratoDeFinanciamentoDTO.ContaAPagarDTO
            {
                IdContaAPagar = c.Id,
                DataVencimento = c.DataVencimento,
                DataDoUltimoPagamento = c.DataDoUltimoPagamento,
                ValorPrincipal = c.ValorPrincipal,
                ValorAcrescimosEDescontos = c.Valor - c.ValorPrincipal,
                ValorTotal = c.Valor,
                ValorPrincipalPago = c.ValorPrincipalPago,
                ValorTotalPago = c.ValorPago,
                ValorPrincipalPagoEmMoedaEstrangeira = c.ValorPrincipalEmMoedaEstrangeiraPago
            }).ToList();
            contrato.ValorAmortizado = contas.Sum(c => c.ValorPrincipalPago);
            contrato.Liberacoes = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContratoDeFinanciamento == contrato.Id).OrderBy(m => m.Data)
                .Select(m => new ContratoDeFinanciamentoDTO.LiberacaoDTO { IdMovimentacaoFinanceira = m.Id, Data = m.Data, NomeDaContaCorrente = m.NomeDaContaCorrente, Valor = m.Valor }).ToList();
            contrato.Anexos = ErpServer.Lista<DocumentosVinculadosDTO.Item>(d => d.Origem == OrigemDosAnexos && d.IdOrigem == contrato.Id, "DocumentoVinculado")
                .Select(d => new ContratoDeFinanciamentoDTO.AnexoDTO { Id = d.Id, IdOrigem = d.IdOrigem, Nome = d.Nome, Extensao = d.Extensao, Tamanho = d.Tamanho, ArquivadoEm = d.ArquivadoEm, NomeDoUsuario = d.NomeDoUsuario }).ToList();
            return contrato;
        }

        private static bool isQuitado(ContratoDeFinanciamentoDTO contrato) =>
            contrato.ValorTomado - contrato.ValorAmortizado <= 0 && contrato.ContasAPagar.Any() && contrato.ContasAPagar.All(c => c.ValorTotal - c.ValorTotalPago <= 0);

        [Rota("FinanceiroAPI/ContratosDeFinanciamento/Arvore")]
        private static ArvoreDeContratosDeFinanciamentoDTO Arvore(bool isListarComSaldoAPagar, bool isListarQuitados)
        {
            var contratos = ErpServer.Lista<ContratoDeFinanciamentoDTO>().Select(Completa)
                .Where(c => isQuitado(c) ? isListarQuitados : isListarComSaldoAPagar).ToList();
            return new ArvoreDeContratosDeFinanciamentoDTO
            {
                Empresas = contratos.GroupBy(c => c.Empresa.Id).Select(e => new ArvoreDeContratosDeFinanciamentoDTO.EmpresaDTO
                {
                    Id = e.Key,
                    Nome = ErpServer.Consulta<EmpresaDTO>(e.Key)?.Nome ?? e.First().Empresa.Nome,
                    Fornecedores = e.GroupBy(c => c.Fornecedor.Id).Select(f => new ArvoreDeContratosDeFinanciamentoDTO.FornecedorDTO
                    {
                        Id = f.Key,
                        Nome = ErpServer.Consulta<ClienteFornecedorDTO>(f.Key)?.Nome ?? f.First().Fornecedor.Nome,
                        Contratos = f.Select(c => new ArvoreDeContratosDeFinanciamentoDTO.ContratoDTO { Id = c.Id, AnoDeContratacao = c.DataDaContratacao.Year, Numero = c.NumeroDoContrato }).ToList()
                    }).ToList()
                }).ToList()
            };
        }

        [Rota("FinanceiroAPI/ContratosDeFinanciamento/Contrato")]
        private static ContratoDeFinanciamentoDTO Contrato(int id) => Completa(ErpServer.Consulta<ContratoDeFinanciamentoDTO>(id));

        [Rota("FinanceiroAPI/ContratosDeFinanciamento/ConsultaContratoPorNumero")]
        private static ContratoDeFinanciamentoDTO ConsultaContratoPorNumero(string numero) =>
            ErpServer.Lista<ContratoDeFinanciamentoDTO>(c => string.Equals(c.NumeroDoContrato?.Trim(), numero?.Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

        /// <summary>Stores the contract (its payables, releases and attachments stay where they are kept).</summary>
        [Rota("FinanceiroAPI/ContratosDeFinanciamento/SalvaContrato")]
        private static IdentificadorDTO SalvaContrato(ContratoDeFinanciamentoDTO contrato)
        {
            contrato.ContasAPagar = new List<ContratoDeFinanciamentoDTO.ContaAPagarDTO>();
            contrato.Liberacoes = new List<ContratoDeFinanciamentoDTO.LiberacaoDTO>();
            contrato.Anexos = new List<ContratoDeFinanciamentoDTO.AnexoDTO>();
            contrato.TimeStamp = DateTime.Now.Ticks.ToString();
            contrato.LogUltimaAtualizacao = new ContratoDeFinanciamentoDTO.LogDTO { NomeDoUsuario = Facilities.classes.Login.NomeDoUsuario, DataEHora = DateTime.Now };
            var id = ErpServer.Salva(contrato);
            foreach (var conta in ErpServer.Lista<ContaAPagar>(c => c.IdContratoDeFinanciamento == id))
            {
                conta.NumeroDoContratoDeFinanciamento = contrato.NumeroDoContrato;
                ErpServer.Salva(conta);
            }
            return new IdentificadorDTO { Id = id, TimeStamp = contrato.TimeStamp };
        }

        [Rota("FinanceiroAPI/ContratosDeFinanciamento/SalvaContratos")]
        private static void SalvaContratos(List<ContratoDeFinanciamentoDTO> contratos)
        {
            foreach (var contrato in contratos)
                SalvaContrato(contrato);
        }

        /// <summary>Removes the contract and unlinks its payables.</summary>
        [Rota("FinanceiroAPI/ContratosDeFinanciamento/ExcluiContrato")]
        private static void ExcluiContrato(int id)
        {
            foreach (var conta in ErpServer.Lista<ContaAPagar>(c => c.IdContratoDeFinanciamento == id))
            {
                conta.IdContratoDeFinanciamento = null;
                conta.NumeroDoContratoDeFinanciamento = null;
                ErpServer.Salva(conta);
            }
            ErpServer.Exclui<ContratoDeFinanciamentoDTO>(id);
        }

        /// <summary>The open contracts indexed to the reference rate.</summary>
        [Rota("FinanceiroAPI/ContratosDeFinanciamento/ContratosParaRecalculo")]
        private static List<ContratoDeFinanciamentoDTO> ContratosParaRecalculo(int idTaxaReferencial) =>
            ErpServer.Lista<ContratoDeFinanciamentoDTO>(c => c.TaxaReferencial?.Id == idTaxaReferencial).Select(Completa).Where(c => !isQuitado(c)).ToList();

        private static TaxaReferencialDTO comUltimoValor(TaxaReferencialDTO taxa)
        {
            var ultimo = taxa.Valores.OrderBy(v => v.DataDeReferencia).LastOrDefault();
            taxa.UltimaDataDeReferencia = ultimo?.DataDeReferencia;
            taxa.UltimoValor = ultimo?.Valor ?? 0;
            return taxa;
        }

        [Rota("FinanceiroAPI/TaxasReferenciais/TaxasAtivas")]
        private static List<TaxaReferencialDTO> TaxasAtivas() => ErpServer.Lista<TaxaReferencialDTO>(t => t.IsAtiva).Select(comUltimoValor).ToList();

        [Rota("FinanceiroAPI/TaxasReferenciais/Taxa")]
        private static TaxaReferencialDTO Taxa(int id)
        {
            var taxa = ErpServer.Consulta<TaxaReferencialDTO>(id);
            return taxa == null ? null : comUltimoValor(taxa);
        }

        [Rota("FinanceiroAPI/TaxasReferenciais/SalvaTaxa")]
        private static void SalvaTaxa(TaxaReferencialDTO taxa) => ErpServer.Salva(comUltimoValor(taxa));

        [Rota("FinanceiroAPI/CategoriaDeFinanciamento")]
        private static CategoriaDeFinanciamentoDTO CategoriaDeFinanciamento(int id) => ErpServer.Consulta<CategoriaDeFinanciamentoDTO>(id);

        [Rota("FinanceiroAPI/SalvaCategoriaDeFinanciamento")]
        private static IdentificadorDTO SalvaCategoriaDeFinanciamento(CategoriaDeFinanciamentoDTO categoria)
        {
            categoria.TimeStamp = DateTime.Now.Ticks.ToString();
            return new IdentificadorDTO { Id = ErpServer.Salva(categoria), TimeStamp = categoria.TimeStamp };
        }

        /// <summary>The payables of the contracts due in the period, one line each, with the records they name.</summary>
        [Rota("FinanceiroAPI/RelatorioDeFinanciamentos/Consulta")]
        private static RelatorioDeFinanciamentosDTO RelatorioDeFinanciamentos(FiltroDoRelatorioDeFinanciamentosDTO filtro)
        {
            var relatorio = new RelatorioDeFinanciamentosDTO();
            var contratos = ErpServer.Lista<ContratoDeFinanciamentoDTO>()
                .Where(c => filtro.IsIncluirQualquerEmpresa || filtro.IdsEmpresas.Contains(c.Empresa.Id))
                .Where(c => filtro.IsIncluirQualquerFornecedor || filtro.IdsFornecedores.Contains(c.Fornecedor.Id));
            foreach (var contrato in contratos)
                foreach (var conta in contasDoContrato(contrato.Id).Where(c => c.DataVencimento.Date >= filtro.PeriodoDeVencimento.DataInicial.Date && c.DataVencimento.Date <= filtro.PeriodoDeVencimento.DataFinal.Date))
                    relatorio.Parcelas.Add(new RelatorioDeFinanciamentosDTO.Parcela
                    {
                        Id = conta.Id,
                        IdEmpresa = contrato.Empresa.Id,
                        IdFornecedor = contrato.Fornecedor.Id,
                        IdMoeda = contrato.Moeda.Id,
                        IdAnoAgricola = conta.IdAnoAgricola,
                        IdUnidadeDeNegocio = contrato.UnidadeDeNegocio?.Id > 0 ? contrato.UnidadeDeNegocio.Id : null,
                        IdImovelRural = contrato.Imovel?.Id,
                        IdContaCredito = contrato.ContaCredito?.Id > 0 ? contrato.ContaCredito.Id : (int?)null,
                        IdSituacaoDoCambio = conta.DocumentoEmMoedaEstrangeira?.SituacaoDoCambio?.Id,
                        NumeroDoContrato = contrato.NumeroDoContrato,
                        NomeDaTaxaReferencial = contrato.TaxaReferencial?.Nome,
                        DataDaContratacao = contrato.DataDaContratacao,
                        Objeto = contrato.Objeto,
                        NomeDaCategoria = contrato.Categoria?.Nome,
                        TipoDeRecurso = contrato.TipoDeRecurso,
                        Garantia = contrato.Garantia,
                        ValorTomado = contrato.ValorTomado,
                        ValorTotalDoInvestimento = contrato.ValorTotalDoInvestimento,
                        TaxaDeCambioInicial = contrato.TaxaDeCambioInicial,
                        TaxaEfetivaDeJuros = contrato.TaxaEfetivaDeJuros,
                        NumeroParcela = conta.NumeroParcela,
                        DataVencimento = conta.DataVencimento,
                        DataPagamento = conta.DataDoUltimoPagamento,
                        ValorPrincipal = conta.ValorPrincipal,
                        ValorDosJuros = conta.ValorDosJurosProvisionados,
                        ValorOutrosAcrescimosEDescontos = conta.Valor - conta.ValorPrincipal - conta.ValorDosJurosProvisionados,
                        ValorPago = conta.ValorPago,
                        ValorTotalDaContaAPagar = conta.Valor,
                        ValorPrincipalEmMoedaEstrangeira = conta.ValorPrincipalEmMoedaEstrangeira,
                        ValorDosJurosEmMoedaEstrangeira = conta.ValorOriginalDosJurosEmMoedaEstrangeira
                    });
            RelatorioDeFinanciamentosDTO.Registro registro(int id, string nome) => new RelatorioDeFinanciamentosDTO.Registro { Id = id, Nome = nome };
            relatorio.Empresas = ErpServer.Lista<EmpresaDTO>().Select(e => registro(e.Id, e.Nome)).ToList();
            relatorio.Moedas = ErpServer.Lista<MoedaDTO>().Select(m => registro(m.Id, m.Nome)).ToList();
            relatorio.AnosAgricolas = ErpServer.Lista<AnoAgricolaDTO>().Select(a => registro(a.Id, a.Nome)).ToList();
            relatorio.UnidadesDeNegocios = ErpServer.Lista<UnidadeDeNegocioDTO>().Select(u => registro(u.Id, u.Nome)).ToList();
            relatorio.Fornecedores = ErpServer.Lista<ClienteFornecedorDTO>().Select(f => new RelatorioDeFinanciamentosDTO.Fornecedor { Id = f.Id, Nome = f.Nome, Cnpj = f.Cnpj, Cpf = f.Cpf }).ToList();
            relatorio.Imoveis = ErpServer.Lista<ImoveisRuraisDTO.Item>("ImovelRural").Select(i => new RelatorioDeFinanciamentosDTO.Imovel { Id = i.Id, Nome = i.Nome, Matricula = i.Matricula }).ToList();
            relatorio.ContasContabeis = ErpServer.Lista<ContaContabilDTO>().ToDictionary(c => c.Id, c => new RelatorioDeFinanciamentosDTO.ContaContabil { Classificacao = c.Classificacao, Nome = c.Nome, CodigoReduzido = c.CodigoReduzido });
            return relatorio;
        }

        /// <summary>
        /// Each employee's balance on the advances account (parameter
        /// CONTA_CONTABIL_ADIANTAMENTOS_A_FUNCIONARIOS): the balance before the period, and the
        /// debits and credits of the entries' lines in it.
        /// </summary>
        [Rota("FinanceiroAPI/BalancoDeAdiantamentosAFuncionarios")]
        private static BalancoDeAdiantamentosAFuncionariosDTO BalancoDeAdiantamentosAFuncionarios(FiltroDoBalancoDeAdiantamentosAFuncionariosDTO filtro)
        {
            var idConta = Cache.ParametroDeSistemaCache.ValorDeParametroAsInt("CONTA_CONTABIL_ADIANTAMENTOS_A_FUNCIONARIOS");
            var linhas = Services.ContabilidadeGerencial.LancamentosContabeis()
                .Where(l => filtro.IsIncluirQualquerEmpresa || filtro.IdsEmpresas.Contains(l.IdEmpresa))
                .Where(l => l.DataReferencia.Date <= filtro.Periodo.DataFinal.Date)
                .SelectMany(l => l.Partidas.Where(p => p.IdContaContabil == idConta && p.IdClienteFornecedor.HasValue).Select(p => new { l.DataReferencia, Partida = p }));
            var balanco = new BalancoDeAdiantamentosAFuncionariosDTO();
            foreach (var funcionario in linhas.GroupBy(l => l.Partida.IdClienteFornecedor.Value))
            {
                var antes = funcionario.Where(l => l.DataReferencia.Date < filtro.Periodo.DataInicial.Date).ToList();
                var noPeriodo = funcionario.Except(antes).ToList();
                var cadastro = ErpServer.Consulta<ClienteFornecedorDTO>(funcionario.Key);
                balanco.Itens.Add(new BalancoDeAdiantamentosAFuncionariosDTO.Item
                {
                    IdFuncionario = funcionario.Key,
                    NomeDoFuncionario = cadastro?.Nome,
                    CpfDoFuncionario = cadastro?.Cpf,
                    SaldoInicial = antes.Sum(l => (l.Partida.ValorDebito ?? 0) - (l.Partida.ValorCredito ?? 0)),
                    Debitos = noPeriodo.Sum(l => l.Partida.ValorDebito ?? 0),
                    Creditos = noPeriodo.Sum(l => l.Partida.ValorCredito ?? 0)
                });
            }
            balanco.Itens = balanco.Itens.OrderBy(i => i.NomeDoFuncionario).ToList();
            return balanco;
        }
    }
}
