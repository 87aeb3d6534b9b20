/*
 * Tests the bank accounts screen, opened directly rather than from the menu, against the accounts
 * seeded in ErpServer. The screen's checkbox filters and search must narrow the six seeded
 * accounts. Including, editing and deleting must change both the stored records and the grid, and
 * saving with empty required fields must show one message listing all of them. Exports to PDF and
 * Excel must write readable files. Answers given to Ui.Answering are taken by the dialogs in the
 * order they open, as the dialog counts asserted here show.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using IxsaVan.selecao.Views;
using NPOI.XSSF.UserModel;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class ContasCorrentesTests
    {
        /// <summary>
        /// The pump after Show lets the screen load its rows before any test reads the grid.
        /// </summary>
        private static ContasCorrentesView Abre()
        {
            var view = new ContasCorrentesView();
            view.Show();
            Ui.Pump();
            return view;
        }

        private static DataGridView Grid(Form view) => Ui.Find<DataGridView>(view, "grid");

        /// <summary>
        /// Takes each row's Nome cell, or else its first string cell; First throws for a row with
        /// no string cell at all.
        /// </summary>
        private static List<string> Nomes(Form view) =>
            Grid(view).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Nome"].Value ?? r.Cells.Cast<DataGridViewCell>().Select(c => c.Value as string).First(v => v != null)).ToList();

        /// <summary>
        /// Reads the stored records directly, so a check with it does not depend on what the grid
        /// shows.
        /// </summary>
        private static List<string> NomesNoServidor() => ErpServer.Lista<ContaCorrenteDTO>().Select(c => c.Nome).ToList();

        private static void SelecionaLinha(Form view, string nome)
        {
            var grid = Grid(view);
            // Matches any string cell of the row, not just Nome; First throws if no row holds the
            // name.
            var linha = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value as string) == nome));
            Facilities.classes.DataGridFacilities.SelectRow(grid, linha.Index);
        }

        /// <summary>An answer that picks, in a selection dialog, the item found by its text.</summary>
        private static System.Action<Form> Escolhe(string texto) => dialogo =>
        {
            // The cast throws if the dialog that opens is not a selection dialog. Localiza narrows
            // the list by the text, so Marca(0) marks the first line that remains.
            var selecao = (SelecaoView)dialogo;
            selecao.Localiza(texto);
            selecao.Marca(0);
            selecao.Confirma();
        };

        [Fact]
        public void ListsTheSeededAccountsAndTheFiltersAndSearchNarrowIt()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                // With every filter checked, all six seeded accounts are listed.
                Assert.Equal(6, Grid(view).RowCount);

                Ui.Find<CheckBox>(view, "ckInativas").Checked = false;
                Ui.Pump();
                Assert.DoesNotContain("Conta antiga Itaú", Nomes(view));
                Ui.Find<CheckBox>(view, "ckDinheiro").Checked = false;
                Ui.Pump();
                Assert.Equal(4, Grid(view).RowCount);

                // The lowercase "bradesco" must still find "Bradesco Filial", so the search
                // ignores case.
                Ui.Find<TextBox>(view, "tbLocalizar").Text = "bradesco";
                Ui.Pump(900);
                Assert.Equal(new[] { "Bradesco Filial" }, Nomes(view));
            });
        }

        [Fact]
        public void IncludesAnAccountThatIsSavedAndListedAgainAfterARefresh()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                // The first answer fills the edit dialog; its two selection buttons open the next
                // two dialogs, which take the account and bank answers in that order.
                var dialogos = Ui.Answering(() => Ui.Item(view, "btIncluir").PerformClick(),
                    dialogo =>
                    {
                        // The pump lets the dialog fill its combos before a company is chosen by
                        // its id, 2.
                        Ui.Pump();
                        Ui.Find<ComboBox>(dialogo, "cbEmpresas").SelectedValue = 2;
                        Ui.Find<TextBox>(dialogo, "tbNome").Text = "Itaú Filial";
                        Ui.Find<Button>(dialogo, "btSelecionarContaContabil").PerformClick();
                        Ui.Find<Button>(dialogo, "btSelecionarBanco").PerformClick();
                        Ui.Find<TextBox>(dialogo, "tbCodigoAgencia").Text = "0790";
                        Ui.Find<TextBox>(dialogo, "tbNumero").Text = "22222-2";
                        Ui.Find<Button>(dialogo, "btSalvar").PerformClick();
                    },
                    Escolhe("Bancos conta movimento"),
                    Escolhe("Itaú"));

                // Three dialogs are the edit form and the two selections, so saving raised no
                // message.
                Assert.Equal(3, dialogos.Count);
                var salva = ErpServer.Lista<ContaCorrenteDTO>().Single(c => c.Nome == "Itaú Filial");
                Assert.Equal(2, salva.IdEmpresa);
                // The accounting account id and bank code are those of the seeded records picked
                // in the two selections.
                Assert.Equal(4, salva.IdContaContabil);
                Assert.Equal("341", salva.CodigoDoBanco);
                // Toggling a filter off and on rebuilds the list, and the refresh button reloads
                // it as well. Both must still show the new account, with seven rows: the six
                // seeded plus it.
                Ui.Find<CheckBox>(view, "ckAtivas").Checked = false;
                Ui.Find<CheckBox>(view, "ckAtivas").Checked = true;
                Assert.Contains("Itaú Filial", Nomes(view));
                Ui.Item(view, "btAtualizar").PerformClick();
                Ui.Pump();
                Assert.Contains("Itaú Filial", Nomes(view));
                Assert.Equal(7, Grid(view).RowCount);
            });
        }

        [Fact]
        public void IncludesACashAccountWithoutBank()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                var dialogos = Ui.Answering(() => Ui.Item(view, "btIncluir").PerformClick(),
                    dialogo =>
                    {
                        Ui.Pump();
                        Ui.Find<ComboBox>(dialogo, "cbEmpresas").SelectedValue = 2;
                        // A DINHEIRO account is saved without a bank selection, so only the form
                        // and one selection dialog open, and the bank id stays 0.
                        Ui.Escolhe(Ui.Find<ComboBox>(dialogo, "cbTipos"), "DINHEIRO");
                        Ui.Find<TextBox>(dialogo, "tbNome").Text = "Caixa da filial";
                        Ui.Find<Button>(dialogo, "btSelecionarContaContabil").PerformClick();
                        Ui.Find<Button>(dialogo, "btSalvar").PerformClick();
                    },
                    Escolhe("Caixa"));

                Assert.Equal(2, dialogos.Count);
                var salva = ErpServer.Lista<ContaCorrenteDTO>().Single(c => c.Nome == "Caixa da filial");
                Assert.Equal(("DINHEIRO", 0), (salva.TipoDeConta, salva.IdBanco));
            });
        }

        [Fact]
        public void EditsTheSelectedAccount()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                // The seeded account with id 2 is the one renamed, as the server check below
                // shows.
                SelecionaLinha(view, "Caixa da fazenda");
                Ui.Answering(() => Ui.Item(view, "btAlterar").PerformClick(),
                    dialogo =>
                    {
                        Ui.Pump();
                        Ui.Find<TextBox>(dialogo, "tbNome").Text = "Caixa da sede";
                        Ui.Find<Button>(dialogo, "btSalvar").PerformClick();
                    });

                Assert.Contains("Caixa da sede", Nomes(view));
                Assert.Equal("Caixa da sede", ErpServer.Consulta<ContaCorrenteDTO>(2).Nome);
            });
        }

        [Fact]
        public void DeletesTheSelectedAccountOnlyOnceConfirmed()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                SelecionaLinha(view, "Conta antiga Itaú");
                // Answering No closes the confirmation; the only dialog is that question, and the
                // record must remain on the server.
                var perguntas = Ui.Answering(() => Ui.Item(view, "btExcluir").PerformClick(), Ui.Close(DialogResult.No));
                Assert.Contains("Confirma a exclusão?", perguntas.Single());
                Assert.Contains("Conta antiga Itaú", NomesNoServidor());

                // Answering Yes removes the account from the server and from the grid.
                Ui.Answering(() => Ui.Item(view, "btExcluir").PerformClick(), Ui.Close(DialogResult.Yes));
                Assert.DoesNotContain("Conta antiga Itaú", NomesNoServidor());
                Assert.DoesNotContain("Conta antiga Itaú", Nomes(view));
                // the filters show what the server holds
                Ui.Find<CheckBox>(view, "ckInativas").Checked = false;
                // Rebuilding the list through the filter shows the deleted account does not come
                // back.
                Ui.Find<CheckBox>(view, "ckInativas").Checked = true;
                Assert.DoesNotContain("Conta antiga Itaú", Nomes(view));
            });
        }

        [Fact]
        public void ExportsTheListToPdfAndExcel()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                // a header breaks where its "_" stands
                Assert.Equal("Código" + System.Environment.NewLine + "Agência", Ui.Find<DataGridView>(view, "grid").Columns["CodigoAgencia"].HeaderText);
                // The save dialog is answered OK; LastExport gives the latest file written, and a
                // PDF file starts with the bytes "%PDF".
                Ui.Answering(() => Ui.Item(view, "mnExportarParaPdf").PerformClick(), Ui.Close(DialogResult.OK));
                var pdf = Ui.LastExport(".pdf");
                Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(pdf.FullName), 0, 4));

                Ui.Answering(() => Ui.Item(view, "mnExportarParaExcel").PerformClick(), Ui.Close(DialogResult.OK));
                using (var arquivo = Ui.LastExport(".xlsx").OpenRead())
                {
                    // NPOI's LastRowNum is zero-based, so one is added; GetRow gives null for rows
                    // never written, hence the filter.
                    var planilha = new XSSFWorkbook(arquivo).GetSheetAt(0);
                    var textos = Enumerable.Range(0, planilha.LastRowNum + 1).Select(planilha.GetRow).Where(r => r != null)
                        .SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
                    Assert.Contains("Bradesco Filial", textos);
                    // In the sheet the header's line break becomes a space, and the window title
                    // is written there as well.
                    Assert.Contains("Código Agência", textos);
                    Assert.Contains(view.Text, textos);
                }
            });
        }

        [Fact]
        public void RefusesToSaveAnAccountWithoutItsRequiredFields()
        {
            Ui.Run(() =>
            {
                var view = Abre();
                var dialogos = Ui.Answering(() => Ui.Item(view, "btIncluir").PerformClick(),
                    dialogo =>
                    {
                        Ui.Pump();
                        // Saving the empty form must keep the dialog open; setting DialogResult to
                        // Cancel then closes it.
                        Ui.Find<Button>(dialogo, "btSalvar").PerformClick();
                        Assert.True(dialogo.Visible);
                        dialogo.DialogResult = DialogResult.Cancel;
                    },
                    Ui.Close(DialogResult.OK));

                // The second dialog is the validation message closed with OK, which names all
                // three missing fields at once.
                var mensagem = dialogos[1];
                Assert.Contains("Empresa não informada!", mensagem);
                Assert.Contains("Nome da conta não informado!", mensagem);
                Assert.Contains("Conta contábil não informada!", mensagem);
                // Nothing was stored, so the server still holds the six seeded accounts.
                Assert.Equal(6, NomesNoServidor().Count);
            });
        }
    }
}
