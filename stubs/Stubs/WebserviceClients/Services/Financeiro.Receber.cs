// Stand-in for the ERP server's finance services used by contas a receber, answered by ErpServer.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        public static void AtualizaEmailsDeClientesFornecedores(string sessionId, AtualizacaoDeEmailDTO[] atualizacoes)
        {
            foreach (var atualizacao in atualizacoes)
            {
                var cliente = ErpServer.Consulta<ClienteFornecedorDTO>(atualizacao.Id);
                if (cliente == null) continue;
                cliente.Email = atualizacao.Email;
                ErpServer.Salva(cliente);
            }
        }

        public static List<ContaCorrenteDTO> ListaContasCorrentesParaDeposito(string sessionId, int idEmpresa) =>
            ErpServer.Lista<ContaCorrenteDTO>(c => c.IdEmpresa == idEmpresa && c.IsAtiva && c.TipoDeConta == "BANCO CONTA MOVIMENTO");

        // ListaContasCorrentesPermitidas is in Financeiro.FluxoDeCaixa.cs.
    }
}
