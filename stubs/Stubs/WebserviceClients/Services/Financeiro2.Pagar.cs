// Stand-in for the ERP server's finance services (contas a pagar by due date, classes of contas a
// pagar), answered by ErpServer from the stored contas a pagar (table "ContaAPagar"). The balance is Financeiro.SaldoAPagar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        public static List<ClassesDeContasAPagarDTO.ClasseDTO> ListaClassesDeContasAPagar(string sessionId) =>
            ErpServer.Lista<ClassesDeContasAPagarDTO.ClasseDTO>("ClasseDeContaAPagar").OrderBy(c => c.DiasInicial ?? int.MinValue).ToList();

        /// <summary>Every active company, every collection method, forecasts included, any unit, no dates.</summary>
        public static FiltroDeContasAPagarPorVencimentoDTO ConsultaFiltroDefaultContasAPagarPorVencimento(string sessionId) =>
            new FiltroDeContasAPagarPorVencimentoDTO
            {
                IdsEmpresas = ErpServer.Lista<EmpresaDTO>().Where(e => e.Ativa).Select(e => e.Id).ToList(),
                IdsUnidadesDeNegocio = new List<int>(),
                FormasDeCobranca = Constants.Constants.FormasDeCobranca.Opcoes,
                IsConsiderarPrevisoes = true,
                IsConsiderarQualquerUnidadeDeNegocio = true
            };

        /// <summary>
        /// The open contas a pagar that pass the filter, grouped by due date: a header with the
        /// date's total before its bills, and the grand total last.
        /// </summary>
        public static ContasAPagarPorVencimentoDTO ConsultaContasAPagarPorVencimento(string sessionId, FiltroDeContasAPagarPorVencimentoDTO filtro)
        {
            var contas = ErpServer.Lista<ContaAPagar>()
                .Where(c => Financeiro.SaldoAPagar(c) > 0)
                .Where(c => filtro.IsConsiderarPrevisoes || !c.IsPrevisao)
                .Where(c => filtro.DataInicial == null || c.DataVencimento.Date >= filtro.DataInicial.Value.Date)
                .Where(c => filtro.DataFinal == null || c.DataVencimento.Date <= filtro.DataFinal.Value.Date)
                .Where(c => filtro.IdsEmpresas == null || filtro.IdsEmpresas.Contains(c.IdEmpresa))
                .Where(c => filtro.IsConsiderarQualquerUnidadeDeNegocio || (c.IdUnidadeDeNegocio != null && filtro.IdsUnidadesDeNegocio.Contains(c.IdUnidadeDeNegocio.Value)))
                .Where(c => filtro.FormasDeCobranca == null || filtro.FormasDeCobranca.Contains(c.FormaDeCobranca))
                .OrderBy(c => c.DataVencimento).ThenBy(c => c.NomeDoFornecedor).ToList();
            var relatorio = new ContasAPagarPorVencimentoDTO { Details = new BindingList<ContasAPagarPorVencimentoDTO.Item>() };
            foreach (var grupo in contas.GroupBy(c => c.DataVencimento.Date))
            {
                relatorio.Details.Add(new ContasAPagarPorVencimentoDTO.Item
                {
                    IsGroupSummary = true,
                    Caption = grupo.Key.ToString("dd/MM/yyyy"),
                    DataVencimento = grupo.Key,
                    Valor = grupo.Sum(c => Financeiro.SaldoAPagar(c))
                });
                foreach (var c in grupo)
                    relatorio.Details.Add(new ContasAPagarPorVencimentoDTO.Item
                    {
                        Id = c.Id,
                        Tipo = c.Tipo,
                        IdEmpresa = c.IdEmpresa,
                        NomeDaEmpresa = c.NomeDaEmpresa,
                        IdFornecedor = c.IdFornecedor,
                        NomeDoFornecedor = c.NomeDoFornecedor,
                        Caption = c.NomeDoFornecedor,
                        IdUnidadeDeNegocio = c.IdUnidadeDeNegocio,
                        NomeDaUnidadeDeNegocio = c.NomeDaUnidadeDeNegocio,
                        DataEmissao = c.DataEmissao,
                        DataVencimento = grupo.Key,
                        FormaDeCobranca = c.FormaDeCobranca,
                        NumeroDocumento = c.NumeroDocumento,
                        NumeroParcela = c.NumeroParcela,
                        Observacoes = c.Observacoes,
                        Valor = Financeiro.SaldoAPagar(c)
                    });
            }
            relatorio.Details.Add(new ContasAPagarPorVencimentoDTO.Item { IsSummary = true, Caption = "Total", Valor = contas.Sum(c => Financeiro.SaldoAPagar(c)) });
            return relatorio;
        }
    }
}
