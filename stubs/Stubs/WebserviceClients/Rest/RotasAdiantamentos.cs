// Stand-in for the ERP server's REST routes of the advances and financing screens, answered by
// ErpServer from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Rest
{
    internal static class RotasAdiantamentos
    {
        [Rota("ComprasAPI/OrdensDeCompras/OrdensDoFornecedor")]
        private static OrdensDeComprasDTO OrdensDoFornecedor(int? idFornecedor) =>
            new OrdensDeComprasDTO
            {
                Ordens = ErpServer.Lista<OrdensDeComprasDTO.OrdemDTO>(o => o.IdFornecedor == idFornecedor, "OrdemDeCompra")
                    .Select(o =>
                    {
                        o.ValorTotalDosAdiantamentos = ErpServer.Lista<AdiantamentoAFornecedorDTO>(a => a.OrdemDeCompra?.Id == o.Id).Sum(a => a.Valor);
                        return o;
                    }).ToList()
            };

        /// <summary>The supplier's advance accounts in the company, with their positive balances.</summary>
        [Rota("FinanceiroAPI/AdiantamentosAFornecedoresParaBaixa")]
        private static AdiantamentosAFornecedoresParaBaixaDTO AdiantamentosAFornecedoresParaBaixa(int idEmpresa, int idFornecedor)
        {
            var retorno = new AdiantamentosAFornecedoresParaBaixaDTO();
            foreach (var conta in ErpServer.Lista<ContaDeAdiantamentoDTO>(c => c.IdEmpresa == idEmpresa && c.IdTitular == idFornecedor))
            {
                var saldo = Services.Financeiro2.SaldoDaConta(conta.Id, DateTime.MaxValue);
                if (saldo <= 0)
                    continue;
                var empresa = ErpServer.Consulta<EmpresaDTO>(conta.IdEmpresa);
                var fornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(idFornecedor);
                retorno.Saldos.Add(new AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO
                {
                    IdContaDeAdiantamento = conta.Id,
                    Valor = saldo,
                    Empresa = new AdiantamentosAFornecedoresParaBaixaDTO.PessoaDTO { Id = empresa.Id, NomeFantasia = empresa.Nome, Cnpj = empresa.CnpjCpf },
                    Fornecedor = new AdiantamentosAFornecedoresParaBaixaDTO.PessoaDTO
                    {
                        Id = fornecedor.Id, NomeFantasia = fornecedor.NomeFantasia ?? fornecedor.Nome, Cnpj = fornecedor.Cnpj, Cpf = fornecedor.Cpf,
                        NomeDoMunicipio = fornecedor.Municipio?.Nome, SiglaDoEstado = fornecedor.Municipio?.SiglaDoEstado,
                    },
                });
            }
            retorno.IdContaDeAdiantamento = retorno.Saldos.Select(s => s.IdContaDeAdiantamento).FirstOrDefault();
            return retorno;
        }
    }
}
