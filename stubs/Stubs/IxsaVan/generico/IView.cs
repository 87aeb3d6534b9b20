// Stand-in for the UI framework's view contract (IxsaVan.generico.IView): the messages,
// confirmations and cursors that the view models call.
using System;
using System.Collections.Generic;
using Domain.selectable;
using DataTransfer.DTO;

namespace IxsaVan.generico
{
    public interface IView
    {
        void showMessage(Exception exception);
        void showMessage(string message);
        void showInfo(string message);
        void showWaitCursor();
        void showDefaultCursor();
        bool Confirma(string pergunta);
        void Fecha(bool resultado);
        SelectableItem SelecionaItem(string titulo, IEnumerable<SelectableItem> itens);
        SelectableItem SelecionaItem(string titulo, string subtitulo, IEnumerable<SelectableItem> itens, bool permiteNulo, bool mostraCodigo);
        List<int> SelecionaMultiplosItens(string titulo, IEnumerable<SelectableItem> itens, List<int> selecionados, bool exigeSelecao = false);
        void showMessage(string message, System.Windows.Forms.MessageBoxIcon icone);
        bool EditaPeriodo(PeriodoDTO periodo);
        EmpresaDTO SelecionaEmpresa();
        ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> clientesFornecedores);
        UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(IEnumerable<UnidadeDeNegocioDTO> unidades);
        DateTime? AjustaDataDeVencimento(DateTime data);
        void ConsultaDocumentosVinculados(string descricao, string origem, int idOrigem);
        void Confirma(ConfirmacaoDTO confirmacao);
        DateTime? EditaData(DateTime data, DateTime padrao);
        List<int> SelecionaClientesFornecedores(IEnumerable<ClienteFornecedorDTO> clientesFornecedores, IEnumerable<int> selecionados);
        void ApresentaHistoricoDeTransacoes(string tabela, int idObjeto, string descricao);
    }
}
