// Stand-in for the ERP server's REST routes of cheques, answered from the stored records.
using DataTransfer.DTO;

namespace WebserviceClients.Rest
{
    internal static class RotasTesourariaCheques
    {
        [Rota("FinanceiroAPI/Cheque")]
        public static ChequeDTO Cheque(int id) => ErpServer.Consulta<ChequeDTO>(id);
    }
}
