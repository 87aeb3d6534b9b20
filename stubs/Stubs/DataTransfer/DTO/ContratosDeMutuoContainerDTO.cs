// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ContratosDeMutuoContainerDTO
    {
        public List<ContratoDeMutuoDTO> Contratos { get; set; } = new List<ContratoDeMutuoDTO>();

        /// <summary>Fills each contract's companies, ledger accounts and bank account from their ids.</summary>
        public void Denormalize()
        {
            foreach (var c in Contratos)
            {
                var cedente = WebserviceClients.ErpServer.Consulta<EmpresaDTO>(c.IdCedente);
                var favorecido = WebserviceClients.ErpServer.Consulta<EmpresaDTO>(c.IdFavorecido);
                c.Cedente = new ContratoDeMutuoDTO.Empresa { Id = c.IdCedente, Nome = cedente?.Nome };
                c.Favorecido = new ContratoDeMutuoDTO.Empresa { Id = c.IdFavorecido, Nome = favorecido?.Nome };
                c.ContaContabilDoCedente = conta(c.IdContaContabilCedente);
                c.ContaContabilDoFavorecido = conta(c.IdContaContabilFavorecido);
                var cc = c.IdContaCorrentePagamentos == null ? null : WebserviceClients.ErpServer.Consulta<ContaCorrenteDTO>(c.IdContaCorrentePagamentos.Value);
                c.ContaCorrentePagamentos = cc == null ? null : new ContratoDeMutuoDTO.ContaCorrente { Id = cc.Id, Nome = cc.Nome };
            }
        }

        private static ContratoDeMutuoDTO.ContaContabil conta(int id)
        {
            var conta = WebserviceClients.ErpServer.Consulta<ContaContabilDTO>(id);
            return new ContratoDeMutuoDTO.ContaContabil { Id = id, Classificacao = conta?.Classificacao, CodigoReduzido = conta?.CodigoReduzido ?? 0, Nome = conta?.Nome };
        }
    }
}
