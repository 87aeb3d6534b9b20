/*
 * Builds the financial movement dialog on FormularioSimples and implements
 * IMovimentacaoFinanceiraView, the calls the view model makes back into the form. Most fields bind
 * to MovimentacaoFinanceiraViewModel. The payee and description rows are panels that each hold a
 * text box and a "..." button, and the buttons ask the view model to pick a customer or supplier,
 * or an event. The accounting entry is kept in lancamentoContabil and drawn by partidas: the view
 * model stores a new entry with AtribuiLancamentoContabil and redraws it with AtualizaPartidas.
 * Pickers for debit notes, grain contracts, events and instalments open modally over this form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Domain.selectable;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// One cash or bank movement: nature, dates, operation, payee, description, document, value
    /// and its accounting lines, over MovimentacaoFinanceiraViewModel.
    /// </summary>
    public class MovimentacaoFinanceiraView : GenericFormModal, IMovimentacaoFinanceiraView
    {
        private readonly MovimentacaoFinanceiraViewModel viewModel;
        // A double click on a line chooses its account (the counterpart of a new movement is "<INFORME A CONTA>").
        private readonly GRBase.components.PartidasContabeisControl partidas = new GRBase.components.PartidasContabeisControl { Name = "partidas", Height = 90 };
        /// <summary>
        /// Starts as the movement's own entry and is replaced only through
        /// AtribuiLancamentoContabil. ContemDespesasAReembolsar reads it too.
        /// </summary>
        private LancamentoContabilDTO lancamentoContabil;

        public MovimentacaoFinanceiraView(MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel, bool isValorEditavel, bool isModoConsulta)
        {
            viewModel = new MovimentacaoFinanceiraViewModel(this, movimentacao, isNaturezaEditavel, isValorEditavel, isModoConsulta);
            lancamentoContabil = movimentacao.LancamentoContabil;
            var f = new FormularioSimples(this, isModoConsulta ? "Consulta de movimentação financeira" : "Movimentação financeira", 560, 520);
            var natureza = f.Lista("Natureza:", viewModel.Naturezas, null, null, viewModel, nameof(viewModel.Natureza));
            // The nature can change only when the caller allows it and the form is not in consult
            // mode.
            natureza.Enabled = isNaturezaEditavel && !isModoConsulta;
            f.Texto("Data:", viewModel, nameof(viewModel.Data));
            f.Texto("Vencimento:", viewModel, nameof(viewModel.DataVencimento));
            // Operations bind by Id: the combo shows Nome and writes the chosen Id to IdOperacao.
            var operacao = f.Lista("Operação:", viewModel.Operacoes, "Nome", "Id", viewModel, nameof(viewModel.IdOperacao));
            var favorecido = f.Campo(viewModel.RotuloFavorecido, new Panel { Height = 24 });
            // Campo added the label just before the panel, so the control at the panel's index
            // minus one is that label. Binding its Text to RotuloFavorecido lets the caption
            // change along with the view model.
            favorecido.Parent.Controls[favorecido.Parent.Controls.GetChildIndex(favorecido) - 1].DataBindings.Add("Text", viewModel, nameof(viewModel.RotuloFavorecido));
            var tbFavorecido = new TextBox { Dock = DockStyle.Fill, Name = "NomeFavorecido" };
            var btFavorecido = new Button { Text = "...", Dock = DockStyle.Right, Width = 28 };
            btFavorecido.Click += (s, e) => viewModel.SelecionaClienteFornecedor();
            // The Fill text box is added before the Right-docked button, so the button docks first
            // and the box takes the remaining width.
            favorecido.Controls.Add(tbFavorecido);
            favorecido.Controls.Add(btFavorecido);
            // The payee name reaches the view model only on validation, like the other text
            // fields.
            tbFavorecido.DataBindings.Add("Text", viewModel, nameof(viewModel.NomeFavorecido), true, DataSourceUpdateMode.OnValidation);
            var descricao = f.Campo("Descrição: *", new Panel { Height = 24 });
            var tbDescricao = new TextBox { Dock = DockStyle.Fill, Name = "Descricao" };
            var btEvento = new Button { Text = "...", Dock = DockStyle.Right, Width = 28 };
            btEvento.Click += (s, e) => viewModel.SelecionaEvento();
            descricao.Controls.Add(tbDescricao);
            descricao.Controls.Add(btEvento);
            tbDescricao.DataBindings.Add("Text", viewModel, nameof(viewModel.Descricao), true, DataSourceUpdateMode.OnValidation);
            f.Texto(viewModel.RotuloNumeroDoDocumento, viewModel, nameof(viewModel.NumeroDoDocumento));
            var valor = f.Valor("Valor: *", viewModel, nameof(viewModel.Valor));
            // The value can be edited only when the caller allows it and the form is not in
            // consult mode.
            valor.Enabled = isValorEditavel && !isModoConsulta;
            // The agricultural-year row is added only if the view model reports it visible at
            // construction time; it is never added later.
            if (viewModel.IsAnoAgricolaVisivel)
                f.Lista("Ano agrícola:", viewModel.AnosAgricolas, "Text", "Id", viewModel, nameof(viewModel.IdAnoAgricola));
            f.Campo("Lançamento contábil:", partidas);
            partidas.IsModoConsulta = isModoConsulta;
            partidas.Lancamento = lancamentoContabil;
            f.SalvarECancelar(viewModel.Salva, isModoConsulta);
            // Parcelar... joins the button row after Salvar, so it sits leftmost in the
            // right-to-left flow.
            if (viewModel.IsParcelamentoPermitido && !isModoConsulta)
                f.Botao("Parcelar...", viewModel.ExecutaParcelamento);
            // Operation, payee, description and the two pick buttons get no consult-mode setting
            // elsewhere, so they are disabled here.
            if (isModoConsulta)
                foreach (Control c in new Control[] { operacao, tbFavorecido, btFavorecido, tbDescricao, btEvento })
                    c.Enabled = false;
        }

        /// <summary>
        /// Hands the stored entry to partidas again, so it shows an entry set earlier through
        /// AtribuiLancamentoContabil.
        /// </summary>
        public void AtualizaPartidas() => partidas.Lancamento = lancamentoContabil;

        /// <summary>
        /// Only stores the entry. Nothing changes on screen until AtualizaPartidas is called.
        /// </summary>
        public void AtribuiLancamentoContabil(LancamentoContabilDTO lancamento) => lancamentoContabil = lancamento;

        public NotaDeDebitoProxy SelecionaNotaDeDebito(List<NotaDeDebitoProxy> notasDeDebito)
        {
            // Each debit note becomes an unchecked item keyed by its id and shown as "id -
            // customer", for example "15 - " followed by the name. A null item gives null.
            var item = SelecionaItem("Notas de débito", notasDeDebito.Select(n => new SelectableItem(false, n.Id, $"{n.Id} - {n.NomeDoCliente}", n)));
            return item?.Item as NotaDeDebitoProxy;
        }

        /// <summary>True when a line goes to the account of expenses to be refunded (parameter CONTA_CONTABIL_DESPESAS_A_REEMBOLSAR).</summary>
        public bool ContemDespesasAReembolsar()
        {
            // The account is looked up on every call. If no account is set for the parameter, the
            // result is false.
            var conta = Facilities.Caches.Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_DESPESAS_A_REEMBOLSAR");
            return conta != null && lancamentoContabil.Partidas.Any(p => p.IdContaContabil == conta.Id);
        }

        /// <summary>Asks the number of monthly instalments and splits the value over them.</summary>
        public bool EditaParcelamento(ParcelamentoDTO parcelamento)
        {
            // The dialog edits parcelamento in place. The result is true only when the dialog
            // closes with OK.
            using (var dialogo = new ParcelamentoView(parcelamento))
                return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        public EventoFinanceiro SelecionaEvento(string natureza)
        {
            // Returns the chosen event when the picker closes with OK, otherwise null.
            using (var form = new FSelecionaEventoFinanceiro(natureza))
                return form.ShowDialog(this) == DialogResult.OK ? form.EventoSelecionado : null;
        }

        public ContratoDeVendaDeGraosProxy SelecionaContratoDeVendaDeGraos(IEnumerable<ContratoDeVendaDeGraosProxy> contratos)
        {
            // Contracts are keyed by IdContrato and shown by their Numero; a null item gives null.
            var item = SelecionaItem("Contratos de venda de grãos", contratos.Select(c => new SelectableItem(false, c.IdContrato, c.Numero, c)));
            return item?.Item as ContratoDeVendaDeGraosProxy;
        }
    }
}
