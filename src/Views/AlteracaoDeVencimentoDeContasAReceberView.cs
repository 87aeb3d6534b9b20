/*
 * Dialog that sets a new due date, a fine percentage and a monthly interest percentage for a set
 * of receivables, over AlteracaoDeVencimentoDeContasAReceberViewModel. The three text boxes are
 * bound to the view model, and the grid shows its ContasAReceber with the fine and interest
 * amounts per account. Salvar commits the pending text and lets the view model save. The view
 * model can ask for a justification through EditaJustificativa, which opens a WPF dialog owned by
 * this form.
 */
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using static PelvoVo.Views.FormularioSimples;

namespace PelvoVo.Views
{
    /// <summary>
    /// New due date for the selected receivables, with the fine and interest it brings, over
    /// AlteracaoDeVencimentoDeContasAReceberViewModel.
    /// </summary>
    public class AlteracaoDeVencimentoDeContasAReceberView : GenericFormModal, IAlteracaoDeVencimentoDeContasAReceberView
    {
        private readonly AlteracaoDeVencimentoDeContasAReceberViewModel viewModel;

        public AlteracaoDeVencimentoDeContasAReceberView(AlteracaoDeVencimentoDeContasAReceberDTO alteracao)
        {
            Text = "Alteração de vencimento";
            Width = 640;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            viewModel = new AlteracaoDeVencimentoDeContasAReceberViewModel(this, alteracao);
            var tbDataVencimento = new TextBox { Name = "tbDataVencimento", Width = 100 };
            var tbPercMulta = new TextBox { Name = "tbPercMulta", Width = 60 };
            var tbPercJuros = new TextBox { Name = "tbPercJuros", Width = 60 };
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            topo.Controls.AddRange(new Control[]
            {
                new Label { Text = "Novo vencimento:", AutoSize = true, Anchor = AnchorStyles.Left }, tbDataVencimento,
                new Label { Text = "Multa (%):", AutoSize = true, Anchor = AnchorStyles.Left }, tbPercMulta,
                new Label { Text = "Juros ao mês (%):", AutoSize = true, Anchor = AnchorStyles.Left }, tbPercJuros,
            });
            var grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = false };
            // Coluna comes from FormularioSimples through the static using.
            grid.Columns.AddRange(Coluna("NomeDoCliente", "Cliente"), Coluna("NumeroDocumento", "Documento"), Coluna("NumeroParcela", "Parcela"),
                Coluna("DataVencimento", "Vencimento", "dd/MM/yyyy"), Coluna("ValorPrincipal", "Principal", "#,##0.00"),
                Coluna("ValorDaMulta", "Multa", "#,##0.00"), Coluna("ValorDosJuros", "Juros", "#,##0.00"));
            // Buttons flow right to left, so Cancelar, added first, ends up at the right edge with
            // Salvar to its left.
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var btSalvar = new Button { Name = "btSalvar", Text = "Salvar" };
            botoes.Controls.Add(btCancelar);
            botoes.Controls.Add(btSalvar);
            // Controls dock in reverse order of adding: the buttons take the bottom, the top panel
            // takes the top, and the grid fills the middle.
            Controls.Add(grid);
            Controls.Add(topo);
            Controls.Add(botoes);
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
            // The boxes update on validation, so Validate pushes the text of the box being edited
            // before Salva reads the values.
            btSalvar.Click += (s, e) => { Validate(); viewModel.Salva(); };
            // The data source and bindings are attached on Load, not in the constructor.
            Load += (s, e) =>
            {
                grid.DataSource = viewModel.ContasAReceber;
                tbDataVencimento.DataBindings.Add("Text", viewModel, "DataVencimento", true, DataSourceUpdateMode.OnValidation);
                tbPercMulta.DataBindings.Add("Text", viewModel, "PercMulta", true, DataSourceUpdateMode.OnValidation);
                tbPercJuros.DataBindings.Add("Text", viewModel, "PercJuros", true, DataSourceUpdateMode.OnValidation);
            };
        }

        public bool EditaJustificativa(JustificativaDTO justificativa)
        {
            // A WPF window made owned by this Windows Forms form through its handle, so it stays
            // in front of the form while modal.
            System.Windows.Window view = new GRBase.Views.JustificativaView(justificativa);
            new System.Windows.Interop.WindowInteropHelper(view).Owner = Handle;
            view.ShowDialog();
            // DialogResult is a nullable bool. Only true counts as confirmed, and closing any
            // other way returns false.
            return view.DialogResult == true;
        }
    }
}
