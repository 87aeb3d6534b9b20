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
        static EventosDeFolhaDePagamentoDTO ListaEventos() =>
            new EventosDeFolhaDePagamentoDTO { Eventos = ErpServer.Lista<EventosDeFolhaDePagamentoDTO.Evento>("EventoDeFolhaDePagamento") };

        [Rota("AdministracaoAPI/DocumentosVinculados")]
        static DocumentosVinculadosDTO Documentos(string origem, int idOrigem) => new DocumentosVinculadosDTO
        {
            Origem = origem,
            IdOrigem = idOrigem,
            Itens = ErpServer.Lista<DocumentosVinculadosDTO.Item>(d => d.Origem == origem && d.IdOrigem == idOrigem, "DocumentoVinculado")
        };
    }
}
