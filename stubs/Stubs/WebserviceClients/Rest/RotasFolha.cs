// Stand-in for the ERP server's payroll REST routes, answered from ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;

namespace WebserviceClients.Rest
{
    internal static class RotasFolha
    {
        [Rota("FinanceiroAPI/ArvoreDeFolhasDePagamento")]
        static ArvoreDeFolhasDePagamentoDTO Arvore() => new ArvoreDeFolhasDePagamentoDTO
        {
            Anos = ErpServer.Lista<FolhaDePagamentoDTO>()
                .GroupBy(f => f.DataDeReferencia.Year).OrderBy(a => a.Key)
                .Select(a => new ArvoreDeFolhasDePagamentoDTO.AnoDTO
                {
                    Ano = a.Key,
                    Meses = a.GroupBy(f => f.DataDeReferencia.Month).OrderBy(m => m.Key)
                        .Select(m => new ArvoreDeFolhasDePagamentoDTO.MesDTO
                        {
                            Mes = m.Key,
                            Categorias = m.Select(f => f.Categoria).Distinct().OrderBy(c => c).ToList()
                        }).ToList()
                }).ToList()
        };

        [Rota("FinanceiroAPI/ListaFolhasDePagamento")]
        static List<FolhaDePagamentoProxy> Lista(FiltroDaFolhaDePagamentoDTO filtro) =>
            ErpServer.Lista<FolhaDePagamentoDTO>(f =>
                    (filtro.Ano == null || f.DataDeReferencia.Year == filtro.Ano) &&
                    (filtro.Mes == null || f.DataDeReferencia.Month == filtro.Mes) &&
                    (filtro.Categoria == null || f.Categoria == filtro.Categoria))
                .OrderBy(f => f.Id)
                .Select(f => new FolhaDePagamentoProxy
                {
                    Id = f.Id,
                    IdEmpresa = f.IdEmpresa,
                    NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(f.IdEmpresa)?.Nome,
                    Categoria = f.Categoria,
                    DataDeLancamento = f.DataDeLancamento,
                    DataDeReferencia = f.DataDeReferencia,
                    DataDeVencimento = f.Compromissos.Where(c => c.Vencimento.HasValue).Select(c => c.Vencimento).Min(),
                    IdFuncionario = f.IdFuncionario,
                    NomeDoFuncionario = f.NomeDoFuncionario,
                    CpfDoFuncionario = f.IdFuncionario == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(f.IdFuncionario.Value)?.Cpf,
                    NomeDoCentroDeCusto = f.NomeDoCentroDeCusto,
                    Historico = f.Historico,
                    ValorTotalLiquido = f.ValorTotalLiquido,
                    IsConferida = f.IsConferida
                }).ToList();

        [Rota("FinanceiroAPI/FolhasDePagamento/MarcaComoConferidas")]
        static void MarcaComoConferidas(List<int> ids) => marca(ids, true);

        [Rota("FinanceiroAPI/FolhasDePagamento/MarcaComoNaoConferidas")]
        static void MarcaComoNaoConferidas(List<int> ids) => marca(ids, false);

        private static void marca(List<int> ids, bool conferida)
        {
            foreach (var id in ids)
            {
                var folha = ErpServer.Consulta<FolhaDePagamentoDTO>(id) ?? throw new Exception("Folha de pagamento não encontrada!");
                folha.IsConferida = conferida;
                ErpServer.Salva(folha);
            }
        }

        [Rota("FinanceiroAPI/EventosDeFolhaDePagamento/Lista")]
        static EventosDeFolhaDePagamentoDTO ListaEventos()
        {
            var eventos = ErpServer.Lista<EventosDeFolhaDePagamentoDTO.Evento>("EventoDeFolhaDePagamento");
            var ids = eventos.SelectMany(e => new[]
            {
                e.IdContaCreditoLiquidoAPagar, e.IdContaDebitoSalarioMensal, e.IdContaDebitoDecimoTerceiro, e.IdContaDebitoProLabore,
                e.IdContaDebitoAdtoSalario, e.IdContaDebitoAdtoDecimoTerceiro, e.IdContaDebitoFerias, e.IdContaDebitoRescisao,
                e.IdContaDebitoAutonomos, e.IdContaDebitoTributo, e.IdContaCreditoSalarioMensal, e.IdContaCreditoDecimoTerceiro,
                e.IdContaCreditoProLabore, e.IdContaCreditoAdtoSalario, e.IdContaCreditoAdtoDecimoTerceiro, e.IdContaCreditoFerias,
                e.IdContaCreditoRescisao, e.IdContaCreditoAutonomos, e.IdContaCreditoTributo
            }).Where(i => i.HasValue).Select(i => i.Value).Distinct().ToList();
            return new EventosDeFolhaDePagamentoDTO
            {
                Eventos = eventos,
                Contas = ErpServer.Lista<ContaContabilDTO>(c => ids.Contains(c.Id))
                    .Select(c => new EventosDeFolhaDePagamentoDTO.Conta { Id = c.Id, Classificacao = c.Classificacao, Nome = c.Nome, CodigoReduzido = c.CodigoReduzido })
                    .ToList()
            };
        }

        [Rota("FinanceiroAPI/EventosDeFolhaDePagamento/Consulta")]
        static EventoDeFolhaDePagamentoDTO ConsultaEvento(int id) => ErpServer.Consulta<EventoDeFolhaDePagamentoDTO>(id, "EventoDeFolhaDePagamento");

        [Rota("FinanceiroAPI/EventosDeFolhaDePagamento/Salva")]
        static IdentificadorDTO SalvaEvento(EventoDeFolhaDePagamentoDTO evento)
        {
            evento.TimeStamp = DateTime.Now.Ticks.ToString();
            return new IdentificadorDTO { Id = ErpServer.Salva(evento, "EventoDeFolhaDePagamento"), TimeStamp = evento.TimeStamp };
        }

        [Rota("FinanceiroAPI/EventosDeFolhaDePagamento/Exclui")]
        static void ExcluiEventos(List<int> ids) => ids.ForEach(id => ErpServer.Exclui<EventoDeFolhaDePagamentoDTO>(id, "EventoDeFolhaDePagamento"));

        [Rota("FinanceiroAPI/ReceitasESocial/Lista")]
        static ReceitasESocialDTO ListaReceitas()
        {
            var receitas = ErpServer.Lista<ReceitasESocialDTO.Receita>("ReceitaESocial");
            receitas.ForEach(r => r.ContaDebito = null);
            var ids = receitas.Where(r => r.IdContaDebito.HasValue).Select(r => r.IdContaDebito.Value).Distinct().ToList();
            return new ReceitasESocialDTO
            {
                Receitas = receitas,
                Contas = ErpServer.Lista<ContaContabilDTO>(c => ids.Contains(c.Id))
                    .Select(c => new ReceitasESocialDTO.ContaContabil { Id = c.Id, Classificacao = c.Classificacao, Nome = c.Nome, CodigoReduzido = c.CodigoReduzido, IsExigeCentroDeCustos = c.ExigeCentroDeCustos })
                    .ToList()
            };
        }

        /// <summary>The codes that have their debit account set (the ones a tax on the payroll can use).</summary>
        [Rota("FinanceiroAPI/ReceitasESocial/ListaReceitasParametrizadas")]
        static ReceitasESocialDTO ListaReceitasParametrizadas()
        {
            var receitas = ListaReceitas();
            receitas.Receitas = receitas.Receitas.Where(r => r.IdContaDebito.HasValue && receitas.Contas.Any(c => c.Id == r.IdContaDebito)).ToList();
            return receitas;
        }

        [Rota("FinanceiroAPI/ReceitasESocial/Consulta")]
        static ReceitaESocialDTO ConsultaReceita(int id) => comConta(ErpServer.Consulta<ReceitaESocialDTO>(id, "ReceitaESocial"));

        [Rota("FinanceiroAPI/ReceitasESocial/ConsultaPeloCodigo")]
        static ReceitaESocialDTO ConsultaReceitaPeloCodigo(string codigo) =>
            comConta(ErpServer.Lista<ReceitaESocialDTO>(r => r.Codigo == codigo, "ReceitaESocial").FirstOrDefault());

        private static ReceitaESocialDTO comConta(ReceitaESocialDTO receita)
        {
            if (receita == null)
                return null;
            var conta = receita.IdContaDebito.HasValue ? ErpServer.Consulta<ContaContabilDTO>(receita.IdContaDebito.Value) : null;
            receita.ContaDebito = conta == null ? null : new ReceitaESocialDTO.ContaContabil { Id = conta.Id, Classificacao = conta.Classificacao, Nome = conta.Nome, CodigoReduzido = conta.CodigoReduzido };
            return receita;
        }

        [Rota("FinanceiroAPI/ReceitasESocial/Salva")]
        static IdentificadorDTO SalvaReceita(ReceitaESocialDTO receita)
        {
            receita.ContaDebito = null;
            receita.TimeStamp = DateTime.Now.Ticks.ToString();
            return new IdentificadorDTO { Id = ErpServer.Salva(receita, "ReceitaESocial"), TimeStamp = receita.TimeStamp };
        }

        [Rota("FinanceiroAPI/ReceitasESocial/Exclui")]
        static void ExcluiReceitas(List<int> ids) => ids.ForEach(id => ErpServer.Exclui<ReceitaESocialDTO>(id, "ReceitaESocial"));

        /// <summary>The origin of a tax's attached documents, and of its operations in the log.</summary>
        public const string OrigemTributo = "Tributo Sobre Folha";
        public const string OrigemTributoNoLog = "TRIBUTOS SOBRE FOLHA";

        [Rota("FinanceiroAPI/TributosSobreFolha/ListaArvore")]
        static ArvoreDeTributosSobreFolhaDTO ArvoreDeTributos() => new ArvoreDeTributosSobreFolhaDTO
        {
            Empresas = ErpServer.Lista<TributoSobreFolhaDTO>().GroupBy(t => t.IdEmpresa)
                .Select(e => new ArvoreDeTributosSobreFolhaDTO.Empresa
                {
                    IdEmpresa = e.Key,
                    NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(e.Key)?.Nome,
                    Anos = e.Select(t => t.AnoDeCompetencia).Distinct().OrderBy(a => a).Select(a => new ArvoreDeTributosSobreFolhaDTO.AnoDTO { Ano = a }).ToList()
                }).OrderBy(e => e.NomeDaEmpresa).ToList()
        };

        [Rota("FinanceiroAPI/TributosSobreFolha/Lista")]
        static TributosSobreFolhaDTO ListaTributos(int idEmpresa, int? ano = null) => new TributosSobreFolhaDTO
        {
            Tributos = ErpServer.Lista<TributoSobreFolhaDTO>(t => t.IdEmpresa == idEmpresa && (ano == null || t.AnoDeCompetencia == ano))
                .OrderBy(t => t.AnoDeCompetencia).ThenBy(t => t.MesDeCompetencia).ThenBy(t => t.Id)
                .Select(t => new TributosSobreFolhaDTO.Tributo
                {
                    Id = t.Id, IdEmpresa = t.IdEmpresa, DataDeLancamento = t.DataDeLancamento, DataDeVencimento = t.DataDeVencimento,
                    MesDeCompetencia = t.MesDeCompetencia, AnoDeCompetencia = t.AnoDeCompetencia, Valor = t.Valor
                }).ToList()
        };

        /// <summary>The stored tax with the documents attached to it.</summary>
        [Rota("FinanceiroAPI/TributosSobreFolha/Consulta")]
        static TributoSobreFolhaDTO ConsultaTributo(int id)
        {
            var tributo = ErpServer.Consulta<TributoSobreFolhaDTO>(id);
            if (tributo != null)
                tributo.DocumentosAnexados = Documentos(OrigemTributo, id);
            return tributo;
        }

        [Rota("FinanceiroAPI/TributosSobreFolha/Salva")]
        static IdentificadorDTO SalvaTributo(TributoSobreFolhaDTO tributo)
        {
            var inclusao = tributo.Id == 0;
            tributo.NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(tributo.IdEmpresa)?.Nome;
            tributo.DocumentosAnexados = null;
            tributo.TimeStamp = DateTime.Now.Ticks.ToString();
            var id = ErpServer.Salva(tributo);
            registraTransacao(OrigemTributoNoLog, id, inclusao ? "Inclusão" : "Alteração");
            return new IdentificadorDTO { Id = id, TimeStamp = tributo.TimeStamp };
        }

        [Rota("FinanceiroAPI/TributosSobreFolha/Exclui")]
        static void ExcluiTributos(List<int> ids)
        {
            foreach (var id in ids)
            {
                if (!ErpServer.Exclui<TributoSobreFolhaDTO>(id))
                    throw new Exception("Tributo não encontrado!");
                registraTransacao(OrigemTributoNoLog, id, "Exclusão");
            }
        }

        /// <summary>
        /// Splits each line across cost centres: in proportion to the salaries (proventos) of the
        /// company's payroll sheets of the competence, or as the same line of the company's tax of
        /// the month before was split. The last centre takes the rounding, so the parts add up to
        /// the line's value.
        /// </summary>
        [Rota("FinanceiroAPI/TributosSobreFolha/CalculaRateio")]
        static RateioDeTributoSobreFolhaResponse CalculaRateio(RateioDeTributoSobreFolhaRequest request)
        {
            List<(int Id, string Nome, decimal Base)> bases;
            if (request.OpcaoDeRateio == "ProporcionalAosSalarios")
            {
                bases = ErpServer.Lista<FolhaDePagamentoDTO>(f => f.IdEmpresa == request.IdEmpresa
                        && f.DataDeReferencia.Month == request.MesDeCompetencia && f.DataDeReferencia.Year == request.AnoDeCompetencia)
                    .GroupBy(f => f.IdCentroDeCusto)
                    .Select(g => (g.Key, ErpServer.Consulta<CentroDeCustoDTO>(g.Key)?.Nome, g.Sum(f => f.ValorTotalDosProventos)))
                    .ToList();
                return new RateioDeTributoSobreFolhaResponse { Itens = request.Itens.Select(i => rateia(i, bases)).ToList() };
            }
            if (request.OpcaoDeRateio == "RepeticaoDoMesAnterior")
            {
                var anterior = new DateTime(request.AnoDeCompetencia, request.MesDeCompetencia, 1).AddMonths(-1);
                var itensAnteriores = ErpServer.Lista<TributoSobreFolhaDTO>(t => t.IdEmpresa == request.IdEmpresa
                        && t.MesDeCompetencia == anterior.Month && t.AnoDeCompetencia == anterior.Year)
                    .SelectMany(t => t.Itens).ToList();
                return new RateioDeTributoSobreFolhaResponse
                {
                    Itens = request.Itens.Select(i => rateia(i, itensAnteriores.Where(a => a.IdReceitaESocial == i.IdReceitaESocial)
                        .SelectMany(a => a.Rateios).GroupBy(r => r.IdCentroDeCustos)
                        .Select(g => (g.Key, g.First().NomeDoCentroDeCustos, g.Sum(r => r.Valor))).ToList())).ToList()
                };
            }
            throw new Exception("Opção de rateio inválida!");
        }

        private static RateioDeTributoSobreFolhaResponse.Item rateia(RateioDeTributoSobreFolhaRequest.Item item, List<(int Id, string Nome, decimal Base)> bases)
        {
            var total = bases.Sum(b => b.Base);
            if (total <= 0)
                throw new Exception("Não há base para o rateio nesta competência!");
            var rateios = bases.OrderBy(b => b.Nome).Select(b => new RateioDeTributoSobreFolhaResponse.Rateio
            {
                IdCentroDeCustos = b.Id,
                NomeDoCentroDeCustos = b.Nome,
                Valor = Math.Round(item.Valor * b.Base / total, 2)
            }).ToList();
            rateios.Last().Valor += item.Valor - rateios.Sum(r => r.Valor);
            return new RateioDeTributoSobreFolhaResponse.Item { IdReceitaESocial = item.IdReceitaESocial, Rateios = rateios };
        }

        private static void registraTransacao(string origem, int idOrigem, string descricao) =>
            ErpServer.Salva(new TransacoesRealizadasDTO.Transacao
            {
                Origem = origem, IdOrigem = idOrigem, Data = DateTime.Now, NomeDoUsuario = Facilities.classes.Login.NomeDoUsuario, Descricao = descricao
            }, "TransacaoRealizada");

        [Rota("AdministracaoAPI/TransacoesRealizadas/ListaPorOrigens")]
        static TransacoesRealizadasDTO TransacoesPorOrigens(List<FiltroDeOrigemDeTransacaoRealizadaDTO> filtros) => new TransacoesRealizadasDTO
        {
            Transacoes = ErpServer.Lista<TransacoesRealizadasDTO.Transacao>(t => filtros.Any(f => string.Equals(f.Origem, t.Origem, StringComparison.OrdinalIgnoreCase) && f.Ids.Contains(t.IdOrigem)), "TransacaoRealizada")
                .OrderBy(t => t.Data).ToList()
        };

        [Rota("AdministracaoAPI/DocumentosVinculados")]
        static DocumentosVinculadosDTO Documentos(string origem, int idOrigem) => new DocumentosVinculadosDTO
        {
            Origem = origem,
            IdOrigem = idOrigem,
            Itens = ErpServer.Lista<DocumentosVinculadosDTO.Item>(d => d.Origem == origem && d.IdOrigem == idOrigem, "DocumentoVinculado")
        };
    }
}
