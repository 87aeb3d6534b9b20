/*
 * Exercises three dialogs on the seeded payables. Each test runs inside Ui.Run and drives a form
 * through Ui.Answering, which receives the action that shows the form and the answer that fills
 * and confirms it. Each test then reads the outcome back from ErpServer, not only from the form.
 * The due-date and tags dialogs are constructed directly here, and the LCDPR history is exercised
 * through its view model with no form at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using Facilities.classes;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>
    /// The dialogs of "pagar, lançamentos" that ContasAPagarView opens, and the WPF LCDPR history's
    /// rule, on the seed's payables.
    /// </summary>
    public class PagarLancamentosDialogosTests
    {
        [Fact]
        public void DueDateDialogMovesTheDueAndCashFlowDates()
        {
            Ui.Run(() =>
            {
                // The dialog takes a list, so payable 3 is fetched once and wrapped alone in it.
                var contas = new List<ContaAPagar> { ErpServer.Consulta<ContaAPagar>(3) };
                using (var view = new AlteracaoDeVencimentoDeContasAPagarView(contas))
                {
                    // ShowDialog blocks until the answer closes the form, so its result is
                    // captured into this local and asserted afterwards.
                    var resultado = DialogResult.None;
                    Ui.Answering(() => resultado = view.ShowDialog(), f =>
                    {
                        Ui.Find<TextBox>(f, "tbDataVencimento").Text = "15/01/2027";
                        Ui.Find<Button>(f, "btOk").PerformClick();
                    });
                    Assert.Equal(DialogResult.OK, resultado);
                    Assert.Equal(new DateTime(2027, 1, 15), view.DataSelecionada);
                }
                // Payable 3 is read again from the server to check what the dialog saved, not just
                // what it returned: the single date typed lands in both the due date and the
                // cash-flow date.
                var conta = ErpServer.Consulta<ContaAPagar>(3);
                Assert.Equal(new DateTime(2027, 1, 15), conta.DataVencimento);
                Assert.Equal(new DateTime(2027, 1, 15), conta.DataFluxoDeCaixa);
            });
        }

        [Fact]
        public void TagsDialogSetsTheTagOfPayablesThatHadNone()
        {
            Ui.Run(() =>
            {
                // Both dictionaries map payables 1 and 2 to a null current tag, so both count as
                // untagged when Lavoura is chosen.
                var tags1 = new Dictionary<int, string> { { 1, null }, { 2, null } };
                var tags2 = new Dictionary<int, string> { { 1, null }, { 2, null } };
                using (var view = new TagsDeContasAPagarView(tags1, tags2))
                    Ui.Answering(() => view.ShowDialog(), f =>
                    {
                        Ui.Escolhe(Ui.Find<ComboBox>(f, "cbValorTag1"), "Lavoura");
                        Ui.Find<Button>(f, "btSalvar").PerformClick();
                    });
                Assert.Equal(new[] { "Lavoura", "Lavoura" }, new[] { 1, 2 }.Select(id => ErpServer.Consulta<ContaAPagar>(id).Tag1));
            });
        }

        [Fact]
        public void LcdprHistoryRefusesCharactersOutsideTheReceitaSetAndSavesTheTrimmedText()
        {
            Ui.Run(() =>
            {
                var historico = WebserviceClients.Services.Financeiro.ConsultaHistoricoLCDPRDeContaAPagar(Login.SessionId, 1);
                var viewModel = new HistoricoLCDPRViewModel(new GRBase.ViewServices(), historico);
                // "ção" carries characters outside the accepted set, so the view model reports an
                // error and Salva returns false without saving.
                viewModel.HistoricoLCDPR = "Pagamento ção";
                Assert.True(viewModel.HasErrors);
                Assert.False(viewModel.Salva());
                // Leading and trailing spaces are accepted here and stripped before saving, as the
                // stored text shows.
                viewModel.HistoricoLCDPR = " Pagamento de sementes ";
                Assert.True(viewModel.Salva());
                Assert.Equal("Pagamento de sementes", ErpServer.Consulta<ContaAPagar>(1).HistoricoLCDPR);
            });
        }
    }
}
