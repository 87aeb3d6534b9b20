/*
 * Implements the dialog-opening members of the payables list view. Most methods build the form for
 * one task, show it modally with this form as owner inside a using block, and read its result
 * before disposal. A non-OK close maps to a fixed value that differs per method: false for the
 * bool ones, null for instalments, dates, the barcode and the selections, and a new empty
 * ContasAPagarDTO for recurring payables. The two Seleciona methods wrap their items in
 * SelectableItem and defer to SelecionaItem. ConsultaAnotacoes hosts a WPF window rather than a
 * Windows Forms one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Domain.selectable;

namespace PelvoVo.Views
{
    /// <summary>
    /// The dialogs that IContasAPagarView opens for the payables list: each returns the user's
    /// answer only when its dialog ends with OK.
    /// </summary>
    public partial class ContasAPagarView
    {
        /// <summary>
        /// True only for OK; any other close result, including the window's close box, gives false.
        /// </summary>
        public bool EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta)
        {
            using (var view = new FEditaContaAPagar(contaAPagar, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>Null when cancelled; else the payables created.</summary>
        public List<ContaAPagar> EditaContaAPagarParcelada(ContaAPagar contaAPagar, bool isDesdobramento)
        {
            // ContasInseridas is read while the form still exists, before the using block disposes
            // it.
            using (var view = new FEditaContaAPagarParcelada(contaAPagar, isDesdobramento))
                return view.ShowDialog(this) == DialogResult.OK ? view.ContasInseridas : null;
        }

        /// <summary>The payables created; an empty list when cancelled.</summary>
        public ContasAPagarDTO EditaContaAPagarRecorrente(LancamentoDeContasAPagarRecorrentesDTO lancamento, string frequencia)
        {
            // Cancelling gives a fresh DTO rather than null, so the caller always receives an
            // object to read.
            using (var view = new FEditaContaAPagarRecorrente(lancamento, frequencia))
                return view.ShowDialog(this) == DialogResult.OK ? view.ContasInseridas : new ContasAPagarDTO();
        }

        public bool EditaContaAPagarConsolidada(ContaAPagar contaAPagar, List<ContaAPagar> contasAPagar)
        {
            using (var view = new ConsolidacaoDeContaAPagarView(contaAPagar, contasAPagar))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// The cast to DateTime? gives both branches of the conditional one type; null means
        /// cancelled.
        /// </summary>
        public DateTime? EditaVencimento(List<ContaAPagar> contasAPagar)
        {
            using (var view = new AlteracaoDeVencimentoDeContasAPagarView(contasAPagar))
                return view.ShowDialog(this) == DialogResult.OK ? view.DataSelecionada : (DateTime?)null;
        }

        public string EditaCodigoDeBarras()
        {
            using (var view = new CodigoDeBarrasView())
                return view.ShowDialog(this) == DialogResult.OK ? view.CodigoDeBarras : null;
        }

        public bool EditaFixacaoDeCambio(FixacaoDeCambioDTO fixacao)
        {
            using (var view = new FixacaoDeCambioView(fixacao))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaBaixaPorAdiantamento(CompensacaoDeContasAPagarDTO compensacao, List<ContaAPagar> titulos, AdiantamentosAFornecedoresParaBaixaDTO adiantamentos)
        {
            using (var view = new CompensacaoDeContasAPagarView(compensacao, titulos, adiantamentos))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// The dialog's result is ignored: the receipt is only shown, and nothing is returned.
        /// </summary>
        public void EditaRecibo(ReciboDTO recibo, byte[] logotipoDaEmpresa)
        {
            using (var view = new ReciboView(recibo, logotipoDaEmpresa))
                view.ShowDialog(this);
        }

        public bool EditaModeloDeNotificacao(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveis)
        {
            using (var view = new GRBase.cadastro.Views.ModeloDeEmailView(contas, modelo, variaveis))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool AtribuiTags(Dictionary<int, string> tags1, Dictionary<int, string> tags2)
        {
            using (var view = new TagsDeContasAPagarView(tags1, tags2))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool IncluiAnotacao(AnotacaoDTO anotacao)
        {
            using (var view = new GRAnotacoes.Views.AnotacaoView(anotacao))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool ConsultaAnotacoes(List<AnotacaoDTO> anotacoes)
        {
            var view = new GRAnotacoes.Views.AnotacoesView(anotacoes);
            // WindowInteropHelper makes this Windows Forms handle the owner of the WPF window, so
            // the window stays above this form while it is modal.
            new System.Windows.Interop.WindowInteropHelper(view).Owner = Handle;
            view.ShowDialog();
            // WPF's DialogResult is a nullable bool; only an explicit true counts, so null or
            // false both give false.
            return view.DialogResult == true;
        }

        public ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente)
        {
            // Only items whose Id equals idContaCorrente start selected; when none match, nothing
            // is preselected.
            var itens = contasCorrentes.Select(c => new SelectableItem(c.Id == idContaCorrente, c.Id, c.Nome, c));
            // The null-conditional gives null when SelecionaItem returns null, and "as" also gives
            // null if Item is not a ContaCorrenteDTO.
            return SelecionaItem("Selecione a conta corrente", itens)?.Item as ContaCorrenteDTO;
        }

        public ContratoDeFinanciamentoProxy SelecionaContratoDeFinanciamento(IEnumerable<ContratoDeFinanciamentoProxy> contratos)
        {
            // No contract starts preselected; the result follows the same null rules as
            // SelecionaContaCorrente.
            var itens = contratos.Select(c => new SelectableItem(false, c.Id, c.NumeroDoContrato, c));
            return SelecionaItem("Selecione o contrato de financiamento", itens)?.Item as ContratoDeFinanciamentoProxy;
        }
    }
}
