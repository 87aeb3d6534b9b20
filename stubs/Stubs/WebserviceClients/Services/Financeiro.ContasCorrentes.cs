// Stand-in for the ERP server's finance services (contas correntes), answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        public static List<ContaCorrenteDTO> ListaContasCorrentes(string sessionId) => ErpServer.Lista<ContaCorrenteDTO>();

        public static ContaCorrenteDTO ConsultaContaCorrente(string sessionId, int id) => ErpServer.Consulta<ContaCorrenteDTO>(id);

        /// <summary>Stores the account with the names of the records that it points to.</summary>
        public static RetornoDeGravacaoDTO SalvaContaCorrente(string sessionId, ContaCorrenteDTO conta)
        {
            conta = ErpServer.Copia<ContaCorrenteDTO>(conta);
            conta.NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(conta.IdEmpresa)?.Nome;
            var banco = ErpServer.Consulta<Banco>(conta.IdBanco);
            conta.CodigoDoBanco = banco?.Codigo;
            conta.NomeDoBanco = banco?.Nome;
            var contaContabil = conta.IdContaContabil == null ? null : ErpServer.Consulta<ContaContabilDTO>(conta.IdContaContabil.Value);
            conta.NomeDaContaContabil = contaContabil?.Nome;
            conta.ClassificacaoDaContaContabil = contaContabil?.Classificacao;
            conta.CodigoReduzidoDaContaContabil = contaContabil?.CodigoReduzido;
            conta.NomeDaUnidadeDeNegocio = conta.IdUnidadeDeNegocio == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(conta.IdUnidadeDeNegocio.Value)?.Nome;
            conta.NomeDaContaCorrenteVinculada = conta.IdContaCorrenteVinculada == null ? null : ErpServer.Consulta<ContaCorrenteDTO>(conta.IdContaCorrenteVinculada.Value)?.Nome;
            conta.TimeStamp = DateTime.Now.Ticks.ToString();
            var id = ErpServer.Salva(conta);
            return new RetornoDeGravacaoDTO { Id = id, TimeStamp = conta.TimeStamp };
        }

        public static void ExcluiContaCorrente(string sessionId, int id)
        {
            if (!ErpServer.Exclui<ContaCorrenteDTO>(id))
                throw new Exception("Conta não encontrada!");
        }
    }
}
