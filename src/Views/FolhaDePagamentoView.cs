/*
 * Builds a payroll-sheet form whose header controls, five grids and totals line all work on the
 * FolhaDePagamentoDTO held by FolhaDePagamentoViewModel. The constructor records the mode and lays
 * out the controls. On Load, AtribuiDataSources, AtribuiDataBindings and AtribuiPermissoes run in
 * that order: selected values can only be set once the combos have their lists, and permissions
 * then adjust controls already filled. Combos write to the sheet only on choices the user commits,
 * text boxes write through bindings, and buttons delegate to the view model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using GRBase.generico;
using PelvoVo.ViewModels;
using static PelvoVo.Views.FormularioSimples;

namespace PelvoVo.Views
{
    /// <summary>
    /// Edits (or, in consultation mode, shows) one payroll sheet over FolhaDePagamentoViewModel:
    /// the header fields, the proventos, descontos and tributos, the accounting items and the
    /// payees with their due dates. Salvar closes the dialog with OK once the sheet is saved.
    /// </summary>
    public class FolhaDePagamentoView : GenericFormModal
    {
        private readonly FolhaDePagamentoViewModel viewModel;
        private readonly bool modoConsulta;

        private readonly ComboBox cbEmpresa = new ComboBox { Name = "cbEmpresa", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private readonly ComboBox cbCategoria = new ComboBox { Name = "cbCategoria", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private readonly TextBox tbDataDeLancamento = new TextBox { Name = "tbDataDeLancamento", Width = 100 };
        private readonly DateTimePicker tbDataDeReferencia = new DateTimePicker { Name = "tbDataDeReferencia", Format = DateTimePickerFormat.Custom, CustomFormat = "MM/yyyy", Width = 100 };
        private readonly Label lbAnoAgricola = new Label { Name = "lbAnoAgricola", AutoSize = true };
        private readonly ComboBox cbFuncionario = new ComboBox { Name = "cbFuncionario", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private readonly ComboBox cbCentroDeCusto = new ComboBox { Name = "cbCentroDeCusto", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private readonly TextBox tbMatriculaCEI = new TextBox { Name = "tbMatriculaCEI", Width = 150 };
        private readonly Label lbImovel = new Label { Name = "lbImovel", AutoSize = true };
        private readonly TextBox tbImovelRural = new TextBox { Name = "tbImovelRural", Width = 200, ReadOnly = true };
        private readonly TextBox tbHistorico = new TextBox { Name = "tbHistorico", Width = 500 };
        /// <summary>
        /// The grids are built in field initializers by the static grid helper, with Coluna giving
        /// property, header and optional format. The proventos and descontos grids share one column
        /// layout.
        /// </summary>
        private readonly DataGridView gridProventos = grid("gridProventos", Coluna("Codigo", "Código"), Coluna("Nome", "Evento"), Coluna("CodigoReduzidoDaContaContabil", "Conta"), Coluna("NomeDaContaContabil", "Nome da conta"), Coluna("Valor", "Valor", "#,##0.00"));
        private readonly DataGridView gridDescontos = grid("gridDescontos", Coluna("Codigo", "Código"), Coluna("Nome", "Evento"), Coluna("CodigoReduzidoDaContaContabil", "Conta"), Coluna("NomeDaContaContabil", "Nome da conta"), Coluna("Valor", "Valor", "#,##0.00"));
        private readonly DataGridView gridTributos = grid("gridTributos", Coluna("Codigo", "Código"), Coluna("Nome", "Tributo"), Coluna("NomeDaContaDebito", "Conta débito"), Coluna("NomeDaContaCredito", "Conta crédito"), Coluna("Valor", "Valor", "#,##0.00"));
        private readonly DataGridView gridItens = grid("gridItens", Coluna("CodigoReduzido", "Conta"), Coluna("NomeDaContaContabil", "Nome da conta"), Coluna("ValorDebito", "Débito", "#,##0.00"), Coluna("ValorCredito", "Crédito", "#,##0.00"));
        private readonly DataGridView gridFavorecidos = grid("gridFavorecidos", Coluna("NomeDoFornecedor", "Favorecido"), Coluna("VencimentoFormatado", "Vencimento"), Coluna("Valor", "Valor", "#,##0.00"));
        private readonly Label lbTotais = new Label { Name = "lbTotais", AutoSize = true };
        private readonly Button btSalvar = new Button { Name = "btSalvar", Text = "Salvar" };

        public FolhaDePagamentoView(FolhaDePagamentoDTO folha, bool modoConsulta)
        {
            // modoConsulta must be set before montaTela, which reads it for the Cancel button's
            // text and the Recalcular button's visibility.
            this.modoConsulta = modoConsulta;
            Text = modoConsulta ? "Consulta de folha de pagamento" : "Folha de pagamento";
            Width = 1000;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            viewModel = new FolhaDePagamentoViewModel(this, folha);
            montaTela();
            Load += (s, e) => { AtribuiDataSources(); AtribuiDataBindings(); AtribuiPermissoes(); };
        }

        public FolhaDePagamentoViewModel ViewModel => viewModel;

        public override void AtribuiDataSources()
        {
            var folha = viewModel.Folha;
            // DisplayMember and ValueMember are set before DataSource, so the combo shows names
            // and reports Ids from the moment it is filled.
            cbEmpresa.DisplayMember = nameof(EmpresaDTO.Nome);
            cbEmpresa.ValueMember = nameof(EmpresaDTO.Id);
            cbEmpresa.DataSource = viewModel.Empresas;
            cbCategoria.DataSource = viewModel.Categorias;
            cbFuncionario.DisplayMember = nameof(ClienteFornecedorDTO.Nome);
            cbFuncionario.ValueMember = nameof(ClienteFornecedorDTO.Id);
            // Only active employees and cost centres from the caches are offered, sorted by name.
            // ToList is needed because a combo's DataSource must be a list rather than a bare
            // sequence.
            cbFuncionario.DataSource = ClienteFornecedorCache.FuncionariosAtivos.OrderBy(f => f.Nome).ToList();
            cbCentroDeCusto.DisplayMember = nameof(CentroDeCustoDTO.Nome);
            cbCentroDeCusto.ValueMember = nameof(CentroDeCustoDTO.Id);
            cbCentroDeCusto.DataSource = CentroDeCustoCache.CentrosDeCustoAtivos.OrderBy(c => c.Nome).ToList();
            gridProventos.DataSource = folha.Proventos;
            gridDescontos.DataSource = folha.Descontos;
            gridTributos.DataSource = folha.Tributos;
            gridItens.DataSource = folha.Itens;
            gridFavorecidos.DataSource = viewModel.Favorecidos;
            // In the proventos and descontos grids, only the code and the value can be typed;
            // Provento's names serve both grids because their columns use the same property names.
            // Tributos allow only the value, and favorecidos only the due date.
            foreach (var g in new[] { gridProventos, gridDescontos })
                foreach (DataGridViewColumn c in g.Columns)
                    c.ReadOnly = c.DataPropertyName != nameof(FolhaDePagamentoDTO.Provento.Codigo) && c.DataPropertyName != nameof(FolhaDePagamentoDTO.Provento.Valor);
            foreach (DataGridViewColumn c in gridTributos.Columns)
                c.ReadOnly = c.DataPropertyName != nameof(FolhaDePagamentoDTO.Tributo.Valor);
            foreach (DataGridViewColumn c in gridFavorecidos.Columns)
                c.ReadOnly = c.DataPropertyName != nameof(FolhaDePagamentoViewModel.Favorecido.VencimentoFormatado);
        }

        public override void AtribuiDataBindings()
        {
            var folha = viewModel.Folha;
            cbEmpresa.SelectedValue = folha.IdEmpresa;
            // SelectionChangeCommitted fires only for choices the user makes, so setting
            // SelectedValue here does not write back into the sheet.
            cbEmpresa.SelectionChangeCommitted += (s, e) => folha.IdEmpresa = (int)cbEmpresa.SelectedValue;
            cbCategoria.SelectedItem = viewModel.Categoria;
            cbCategoria.SelectionChangeCommitted += (s, e) => viewModel.Categoria = (string)cbCategoria.SelectedItem;
            // Clearing the selection first keeps a bound combo from showing its first entry when
            // the sheet has no employee. The same holds for the cost centre, where Id 0 means
            // none.
            cbFuncionario.SelectedIndex = -1;
            if (folha.IdFuncionario.HasValue) cbFuncionario.SelectedValue = folha.IdFuncionario.Value;
            cbFuncionario.SelectionChangeCommitted += (s, e) =>
            {
                folha.NomeDoFuncionario = cbFuncionario.Text;
                // NomeDoFuncionario takes the combo's text, which is the Nome shown for the chosen
                // employee.
                folha.IdFuncionario = (int)cbFuncionario.SelectedValue;
            };
            cbCentroDeCusto.SelectedIndex = -1;
            if (folha.IdCentroDeCusto != 0) cbCentroDeCusto.SelectedValue = folha.IdCentroDeCusto;
            cbCentroDeCusto.SelectionChangeCommitted += (s, e) =>
            {
                // Choosing a cost centre also sets the business unit from that centre's IdUnidade
                // and copies its name.
                var centro = (CentroDeCustoDTO)cbCentroDeCusto.SelectedItem;
                folha.IdCentroDeCusto = centro.Id;
                folha.IdUnidadeDeNegocio = centro.IdUnidade;
                folha.NomeDoCentroDeCusto = centro.Nome;
            };
            // The launch date is bound without formatting and updates only on validation, which
            // ValidateChildren in the Salvar click forces. The reference month updates as soon as
            // the picker changes.
            tbDataDeLancamento.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDeLancamento), false, DataSourceUpdateMode.OnValidation);
            tbDataDeReferencia.DataBindings.Add("Value", viewModel, nameof(viewModel.DataDeReferencia), true, DataSourceUpdateMode.OnPropertyChanged);
            lbAnoAgricola.DataBindings.Add("Text", folha, nameof(folha.NomeDoAnoAgricola));
            tbMatriculaCEI.DataBindings.Add("Text", folha, nameof(folha.MatriculaCEI), false, DataSourceUpdateMode.OnPropertyChanged);
            tbImovelRural.DataBindings.Add("Text", folha, nameof(folha.DescricaoDoImovel));
            tbHistorico.DataBindings.Add("Text", folha, nameof(folha.Historico), false, DataSourceUpdateMode.OnPropertyChanged);
            // The imóvel label takes its text from the view model rather than from a fixed
            // caption.
            lbImovel.Text = viewModel.RotuloImovelRural;
            // Any property change on the sheet redraws the totals; the explicit call shows them
            // once at load.
            folha.PropertyChanged += (s, e) => mostraTotais();
            mostraTotais();
        }

        public override void AtribuiPermissoes()
        {
            // The first four settings apply in both modes, combining modoConsulta with the view
            // model's flags. Everything after the early return applies only in consultation mode.
            cbEmpresa.Enabled = !modoConsulta && viewModel.PodeAlterarEmpresa;
            tbMatriculaCEI.ReadOnly = modoConsulta || !viewModel.PodeAlterarMatriculaCEI;
            lbImovel.Visible = tbImovelRural.Visible = viewModel.IsImovelRuralVisivel;
            lbAnoAgricola.Visible = viewModel.IsAnoAgricolaVisivel;
            if (!modoConsulta) return;
            foreach (var c in new Control[] { cbCategoria, cbFuncionario, cbCentroDeCusto, tbDataDeReferencia })
                c.Enabled = false;
            tbDataDeLancamento.ReadOnly = tbHistorico.ReadOnly = true;
            foreach (var g in new[] { gridProventos, gridDescontos, gridTributos, gridFavorecidos })
                g.ReadOnly = true;
            // Finds every panel named acoes at any depth, which aba creates only for tabs with
            // buttons (Vencimentos and Descontos), and disables their Incluir, Selecionar and
            // Excluir buttons.
            foreach (var b in Controls.Find("acoes", true).SelectMany(p => p.Controls.OfType<Button>()))
                b.Enabled = false;
            btSalvar.Visible = false;
        }

        private void mostraTotais() =>
            lbTotais.Text = $"Proventos: {viewModel.Folha.Proventos.Sum(p => p.Valor):N2}   Descontos: {viewModel.Folha.Descontos.Sum(d => d.Valor):N2}   " +
                            $"Líquido: {viewModel.Folha.ValorTotalLiquido:N2}   Débitos: {viewModel.Folha.ValorTotalDosDebitos:N2}   Créditos: {viewModel.Folha.ValorTotalDosCreditos:N2}";

        /// <summary>A grid of only the columns a user works with (amounts as the other grids show them).</summary>
        private static DataGridView grid(string nome, params DataGridViewColumn[] colunas)
        {
            // Columns come only from colunas, and users can neither add nor delete rows in the
            // grid itself, so rows are added and removed through the tab buttons and the view
            // model.
            var grid = new DataGridView { Name = nome, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
            grid.Columns.AddRange(colunas);
            return grid;
        }

        /// <summary>
        /// Gives the index of the grid's current row, or -1 when it has none; the Excluir buttons
        /// pass it on.
        /// </summary>
        private static int indice(DataGridView grid) => grid.CurrentRow?.Index ?? -1;

        private void montaTela()
        {
            // With four columns and two cells per campo call, fields pair up two per row: Empresa
            // with Categoria, the two dates, Ano agrícola with Matrícula CEI, Funcionário with
            // Centro de custos, then Imóvel with Histórico.
            var campos = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4 };
            void campo(string rotulo, Control controle)
            {
                campos.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
                campos.Controls.Add(controle);
            }
            var btSelecionarImovel = new Button { Text = "...", Width = 30 };
            btSelecionarImovel.Click += (s, e) => viewModel.SelecionaImovelRural();
            var btDesvincularImovel = new Button { Text = "X", Width = 30 };
            btDesvincularImovel.Click += (s, e) => viewModel.DesvinculaImovelRural();
            var imovel = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
            imovel.Controls.AddRange(new Control[] { tbImovelRural, btSelecionarImovel, btDesvincularImovel });
            var btGerarHistorico = new Button { Name = "btGerarHistorico", Text = "Gerar" };
            btGerarHistorico.Click += (s, e) => viewModel.GeraHistorico();
            var historico = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
            historico.Controls.AddRange(new Control[] { tbHistorico, btGerarHistorico });
            campo("Empresa", cbEmpresa);
            campo("Categoria", cbCategoria);
            campo("Data de lançamento", tbDataDeLancamento);
            campo("Mês de referência", tbDataDeReferencia);
            campo("Ano agrícola", lbAnoAgricola);
            campo("Matrícula CEI", tbMatriculaCEI);
            campo("Funcionário", cbFuncionario);
            campo("Centro de custos", cbCentroDeCusto);
            // lbImovel is added directly instead of through campo, so the form keeps a reference
            // whose text and visibility are set later.
            campos.Controls.Add(lbImovel);
            campos.Controls.Add(imovel);
            campo("Histórico", historico);

            var abas = new TabControl { Dock = DockStyle.Fill };
            // The Vencimentos tab holds the proventos grid. Only this tab and Descontos get action
            // buttons, and their Excluir passes the current row index.
            abas.TabPages.Add(aba("Vencimentos", gridProventos,
                botao("Incluir", () => viewModel.IncluiProvento()),
                botao("Selecionar...", () => viewModel.SelecionaProventos()),
                botao("Excluir", () => viewModel.ExcluiProvento(indice(gridProventos)))));
            abas.TabPages.Add(aba("Descontos", gridDescontos,
                botao("Incluir", () => viewModel.IncluiDesconto()),
                botao("Selecionar...", () => viewModel.SelecionaDescontos()),
                botao("Excluir", () => viewModel.ExcluiDesconto(indice(gridDescontos)))));
            abas.TabPages.Add(aba("Tributos", gridTributos));
            abas.TabPages.Add(aba("Débitos e créditos", gridItens));
            abas.TabPages.Add(aba("Favorecidos", gridFavorecidos));

            // RightToLeft places Cancelar at the right edge, then Salvar, Recalcular and the
            // totals label to their left.
            var rodape = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var btCancelar = new Button { Text = modoConsulta ? "Fechar" : "Cancelar", DialogResult = DialogResult.Cancel };
            var btRecalcular = new Button { Name = "btRecalcular", Text = "Recalcular", Visible = !modoConsulta };
            btRecalcular.Click += (s, e) => { viewModel.Recalcula(); mostraTotais(); };
            // ValidateChildren pushes pending validation-bound text, such as the launch date, into
            // the view model before SalvaFolha. Recalcular redraws the totals right after
            // Recalcula.
            btSalvar.Click += (s, e) => { ValidateChildren(); viewModel.SalvaFolha(); };
            rodape.Controls.AddRange(new Control[] { btCancelar, btSalvar, btRecalcular, lbTotais });
            CancelButton = btCancelar;

            // The tab control, which fills, is added first, so the top fields and the bottom bar
            // dock before it and it takes the space left.
            Controls.Add(abas);
            Controls.Add(campos);
            Controls.Add(rodape);
        }

        private static Button botao(string texto, Action acao)
        {
            var b = new Button { Text = texto, AutoSize = true };
            b.Click += (s, e) => acao();
            return b;
        }

        private static TabPage aba(string titulo, DataGridView grid, params Button[] botoes)
        {
            // The page is named from the grid's name minus its first four letters, so
            // gridProventos gives abaProventos.
            var pagina = new TabPage(titulo) { Name = "aba" + grid.Name.Substring(4) };
            pagina.Controls.Add(grid);
            // The acoes panel exists only when buttons are given, and AtribuiPermissoes finds it
            // by that name. It is added after the grid, so it docks at the top first and the grid
            // fills below it.
            if (botoes.Length > 0)
            {
                var acoes = new FlowLayoutPanel { Name = "acoes", Dock = DockStyle.Top, AutoSize = true };
                acoes.Controls.AddRange(botoes);
                pagina.Controls.Add(acoes);
            }
            return pagina;
        }
    }
}
