/*
 * Shows an account's cheques and the actions on them, built entirely in code and wired to
 * ControleDeChequesViewModel, which receives this form as its IControleDeChequesView. A top filter
 * panel binds the account description, number range and issue-date range to the view model.
 * Aplicar validates the boxes so their text reaches the view model before AplicaFiltro runs. The
 * grid shows the view model's Detalhes, and the bottom buttons call view model commands, some with
 * the selected row indexes. The public methods are callbacks the view model uses to open account,
 * sequence, cheques-to-issue, status and printer dialogs, returning null or false when cancelled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.selecao.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Cheque control: the cheques of an account filtered by number and issue date, new sequences,
    /// cheques to issue, status changes and reprints, over ControleDeChequesViewModel.
    /// </summary>
    public class ControleDeChequesView : GenericFormChild, IControleDeChequesView
    {
        private readonly ControleDeChequesViewModel viewModel;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoGenerateColumns = false,
        };

        public ControleDeChequesView()
        {
            // Created before any binding, since every binding below takes the view model as its
            // data source.
            viewModel = new ControleDeChequesViewModel(this);
            Text = "Controle de cheques";
            ClientSize = new System.Drawing.Size(820, 480);
            var filtro = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64, Padding = new Padding(4) };
            var conta = new TextBox { Name = "tbContaCorrente", ReadOnly = true, Width = 200 };
            // The box is read-only, so it only displays the view model's description of the chosen
            // account.
            conta.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDaContaCorrente));
            filtro.Controls.Add(new Label { Text = "Conta:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filtro.Controls.Add(conta);
            filtro.Controls.Add(botao("...", viewModel.SelecionaContaCorrente));
            filtro.Controls.Add(campo("Nº inicial:", nameof(viewModel.NumeroInicial)));
            filtro.Controls.Add(campo("Nº final:", nameof(viewModel.NumeroFinal)));
            filtro.Controls.Add(campo("Emissão de:", nameof(viewModel.DataDeEmissaoInicial)));
            filtro.Controls.Add(campo("até:", nameof(viewModel.DataDeEmissaoFinal)));
            // The boxes update their bound properties only on validation, so ValidateChildren
            // pushes every pending text into the view model before AplicaFiltro reads it.
            var aplicar = botao("Aplicar", () => { ValidateChildren(); viewModel.AplicaFiltro(); });
            var cancelar = botao("Cancelar", viewModel.CancelaFiltro);
            // DataSourceUpdateMode.Never keeps these bindings one-way: Visible follows
            // IsBotoesDoFiltroVisiveis but never writes back.
            aplicar.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis), false, DataSourceUpdateMode.Never);
            cancelar.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis), false, DataSourceUpdateMode.Never);
            filtro.Controls.Add(aplicar);
            filtro.Controls.Add(cancelar);
            // Format 000,000 pads to six digits with a group separator; for example, 1234 shows as
            // 001,234, with the separator taken from the current culture.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Numero", HeaderText = "Número", DefaultCellStyle = { Format = "000,000" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DataDeRegistro", HeaderText = "Registro", DefaultCellStyle = { Format = "dd/MM/yyyy" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Situacao", HeaderText = "Situação" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DataDeEmissao", HeaderText = "Emissão", DefaultCellStyle = { Format = "dd/MM/yyyy" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDoFavorecido", HeaderText = "Favorecido", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // For example, 1234.5 shows as 1,234.50, right-aligned.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.DataSource = viewModel.Detalhes;
            var botoes = new FlowLayoutPanel { Name = "botoes", Dock = DockStyle.Bottom, Height = 38 };
            botoes.Controls.Add(botao("Nova sequência", viewModel.CriaSequencia));
            botoes.Controls.Add(botao("Cheques a emitir", viewModel.ListaChequesAEmitir));
            botoes.Controls.Add(botao("Alterar situação", () => viewModel.AlteraSituacaoDeCheque(indices())));
            botoes.Controls.Add(botao("Reimprimir", () => viewModel.ReimprimeCheque(indices())));
            botoes.Controls.Add(botao("Atualizar", viewModel.AtualizaView));
            // Disabling the panel disables all of its buttons together whenever
            // IsControlesHabilitados is false.
            botoes.DataBindings.Add("Enabled", viewModel, nameof(viewModel.IsControlesHabilitados), false, DataSourceUpdateMode.Never);
            // The grid is added first so the Top filter and the Bottom buttons, added later, are
            // docked before it, and the grid fills the space between them.
            Controls.Add(grid);
            Controls.Add(filtro);
            Controls.Add(botoes);
        }

        private Control campo(string rotulo, string propriedade)
        {
            var painel = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(0) };
            painel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            var caixa = new TextBox { Name = "tb" + propriedade, Width = 80 };
            // formattingEnabled lets typed text convert to the property's type, such as dates for
            // the issue range; OnValidation writes the value only when the box is validated.
            caixa.DataBindings.Add("Text", viewModel, propriedade, true, DataSourceUpdateMode.OnValidation);
            painel.Controls.Add(caixa);
            return painel;
        }

        private static Button botao(string texto, System.Action acao)
        {
            // Names come from the text with spaces and dots removed: "Nova sequência" gives
            // btNovasequência, and "..." gives just bt.
            var b = new Button { Text = texto, Name = "bt" + texto.Replace(" ", "").Replace(".", ""), AutoSize = true };
            b.Click += (s, e) => acao();
            return b;
        }

        /// <summary>
        /// With MultiSelect off, this holds at most one index, or none when no row is selected;
        /// ToList takes the indexes at once, before the view model uses them.
        /// </summary>
        private IEnumerable<int> indices() => grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();

        public ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente)
        {
            // Null means the selection was cancelled.
            using (var selecao = new SelecaoDeContaCorrenteView(contasCorrentes, idContaCorrente))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ContaSelecionada : null;
        }

        public bool EditaSequencia(SequenciaDeChequesDTO sequencia)
        {
            using (var view = new SequenciaDeChequesView(sequencia))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool ListaChequesAEmitir(List<ChequeAEmitirDTO> chequesAEmitir, int idContaCorrente, bool isModoConsulta)
        {
            using (var view = new ChequesAEmitirView(chequesAEmitir, idContaCorrente, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaSituacaoDeCheque(AlteracaoDeSituacaoDeChequeDTO alteracaoDeSituacao)
        {
            using (var view = new AlteracaoDeSituacaoDeChequeView(alteracaoDeSituacao))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public string SelecionaImpressora()
        {
            // Returns the chosen printer's name, or null when the print dialog is cancelled.
            using (var dialogo = new PrintDialog())
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.PrinterSettings.PrinterName : null;
        }
    }
}
