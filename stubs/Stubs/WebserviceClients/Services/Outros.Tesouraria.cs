// Stand-in for the ERP server's services that the movement screen reads from other areas
// (debit notes, grain sale contracts, financing contracts, financial events), answered by
// ErpServer from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Servicos2
    {
        public static List<NotaDeDebitoProxy> ListaNotasDeDebitoAFaturar(string sessionId, int idEmpresa) =>
            ErpServer.Lista<NotaDeDebitoProxy>(n => n.IdEmpresa == idEmpresa && !n.Faturada);
    }

    public static partial class Vendas
    {
        public static List<ContratoDeVendaDeGraosProxy> ListaContratosNaoEncerradosDoCliente(string sessionId, int idCliente) =>
            ErpServer.Lista<ContratoDeVendaDeGraosProxy>(c => c.IdCliente == idCliente && !c.Encerrado);
    }

    public static partial class Financeiro3
    {
        /// <summary>The financing contracts (table ContratoDeFinanciamento: Id, IdEmpresa, IdFornecedor, Numero) of the company and supplier.</summary>
        public static List<LookupDeContratoDeFinanciamento> ListaContratosDeFinanciamentoDaEmpresaEFornecedor(string sessionId, int idEmpresa, int idFornecedor) =>
            ErpServer.Lista<LookupDeContratoDeFinanciamento>("ContratoDeFinanciamento").Where(c => c.IdEmpresa == idEmpresa && c.IdFornecedor == idFornecedor).ToList();

        public class LookupDeContratoDeFinanciamento
        {
            public int Id { get; set; }
            public int IdEmpresa { get; set; }
            public int IdFornecedor { get; set; }
            public string Numero { get; set; }
        }
    }

    public static partial class Financeiro
    {
        public static EventoFinanceiro ConsultaEventoFinanceiro(string sessionId, int id) =>
            ErpServer.Consulta<EventoFinanceiro>(id) ?? throw new Exception("Evento financeiro não encontrado!");

        public static int SalvaEventoFinanceiro(string sessionId, EventoFinanceiro evento)
        {
            if (string.IsNullOrWhiteSpace(evento.Nome))
                throw new Exception("Nome não informado!");
            return ErpServer.Salva(ErpServer.Copia<EventoFinanceiro>(evento));
        }
    }
}
