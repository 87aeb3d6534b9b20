// Stand-in for the UI framework's view contract (IxsaVan.generico.IView): the messages,
// confirmations and cursors that the view models call.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;
using DataTransfer.DTO;

namespace IxsaVan.generico
{
    public partial interface IView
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
        DateTime? AjustaDataDeVencimento(DateTime data);
        EmpresaDTO SelecionaEmpresa();
        ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> clientesFornecedores);
        List<int> SelecionaClientesFornecedores(IEnumerable<ClienteFornecedorDTO> clientesFornecedores, List<int> selecionados);
        bool EditaClassificacaoContabil(string titulo, bool permiteRateio, ClassificacaoContabilDTO classificacao);
        void ConsultaDocumentosVinculados(string descricao, string tipoDeVinculo, int idVinculo);
        List<int> SelecionaMultiplosItens(string titulo, IEnumerable<SelectableItem> itens, List<int> selecionados, bool exigeSelecao = false);
        DataTransfer.DTO.ContaContabilDTO SelecionaContaContabil(bool apenasAnaliticas);
        decimal? EditaNumeroDecimal(string titulo, decimal valor, decimal minimo, decimal maximo);
        DataTransfer.DTO.ClienteFornecedorDTO SelecionaClienteFornecedor(List<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores);
        bool SelecionaOpcoesDeAutoFiltro(IList<SelectableItem> opcoes);
        DateTime? EditaData(DateTime data, DateTime dataMinima, DateTime dataMaxima);
        bool EditaPeriodo(DataTransfer.DTO.BasicPeriodoDTO periodo);
        bool EditaPeriodo(DataTransfer.DTO.BasicPeriodoDTO periodo, int maximoDeDias);
        List<DataTransfer.DTO.EmpresaDTO> SelecionaEmpresas(List<DataTransfer.DTO.EmpresaDTO> empresas, List<int> idsSelecionados);
        List<int> SelecionaClientesFornecedores(List<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores, List<int> idsSelecionados);
        List<int> SelecionaContasContabeis(List<DataTransfer.DTO.ContaContabilDTO> contas, List<int> idsSelecionados);
        bool ApresentaLancamentoContabil(DataTransfer.DTO.LancamentoContabilDTO lancamento);
        void ApresentaHistoricoDeTransacoes(string tabela, int id, string caption);
        void AtribuiPermissoes();
        void showMessage(string message, System.Windows.Forms.MessageBoxIcon icone);
        UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(IEnumerable<UnidadeDeNegocioDTO> unidades);
        void Confirma(ConfirmacaoDTO confirmacao);
        DateTime? EditaData(DateTime data, DateTime padrao);
        List<int> SelecionaClientesFornecedores(IEnumerable<ClienteFornecedorDTO> clientesFornecedores, IEnumerable<int> selecionados);
    }
}
