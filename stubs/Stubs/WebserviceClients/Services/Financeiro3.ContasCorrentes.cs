// Stand-in for the ERP server's finance services (opening balances), answered by ErpServer.
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public static void ImplantaSaldoEmContaCorrente(string sessionId, ImplantacaoDeSaldoEmContaCorrenteDTO implantacao)
        {
            implantacao.Id = 0;
            implantacao.IdMovimentacao = ErpServer.Salva(ErpServer.Copia<ImplantacaoDeSaldoEmContaCorrenteDTO>(implantacao));
        }

        public static void AtualizaImplantacaoDeSaldoEmContaCorrente(string sessionId, ImplantacaoDeSaldoEmContaCorrenteDTO implantacao)
        {
            implantacao.Id = implantacao.IdMovimentacao;
            ErpServer.Salva(ErpServer.Copia<ImplantacaoDeSaldoEmContaCorrenteDTO>(implantacao));
        }
    }
}
