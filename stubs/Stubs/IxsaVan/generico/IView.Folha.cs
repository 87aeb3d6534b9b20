// Stand-in for the UI framework's view contract: the dialogs that the payroll screens open
// through IView (accounting entry, transaction log, attached documents, cost centre choice).
using DataTransfer.DTO;

namespace IxsaVan.generico
{
    public partial interface IView
    {
        bool ApresentaLancamentoContabil(LancamentoContabilDTO lancamento);
        void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao);
        void ConsultaDocumentosVinculados(string descricao, string origem, int idOrigem);
        CentroDeCustoDTO SelecionaCentroDeCusto();
    }
}
