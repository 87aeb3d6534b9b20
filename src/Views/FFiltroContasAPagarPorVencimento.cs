/*
 * Builds a two-column filter dialog whose date boxes and check boxes are bound to
 * FiltroDeContasAPagarPorVencimentoViewModel, and whose three check lists mirror the view model's
 * selectable lists item by item. Nothing is applied while the user edits; the OK click validates
 * first and then asks the view model to apply the filter.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo
{
    /// <summary>
    /// The filter of FContasAPagarPorVencimento over FiltroDeContasAPagarPorVencimentoViewModel:
    /// due-date range, forecasts, companies, business units and collection methods. OK applies
    /// the filter to the DTO it was given.
    /// </summary>
    public class FFiltroContasAPagarPorVencimento : GenericFormModal
    {
        private readonly FiltroDeContasAPagarPorVencimentoViewModel viewModel;
        private readonly TextBox tbDataInicial = new TextBox { Name = "tbDataInicial", Width = 100 };
        private readonly TextBox tbDataFinal = new TextBox { Name = "tbDataFinal", Width = 100 };
        private readonly CheckBox ckPrevisoes = new CheckBox { Name = "ckPrevisoes", Text = "Incluir previsões", AutoSize = true };
        private readonly CheckBox ckQualquerUnidade = new CheckBox { Name = "ckQualquerUnidade", Text = "Qualquer unidade de negócio", AutoSize = true };
        private readonly CheckedListBox lbEmpresas = new CheckedListBox { Name = "lbEmpresas", CheckOnClick = true, Width = 260, Height = 110 };
        private readonly CheckedListBox lbUnidades = new CheckedListBox { Name = "lbUnidades", CheckOnClick = true, Width = 260, Height = 110 };
        private readonly CheckedListBox lbFormas = new CheckedListBox { Name = "lbFormas", CheckOnClick = true, Width = 260, Height = 110 };

        public FFiltroContasAPagarPorVencimento(FiltroDeContasAPagarPorVencimentoDTO filtro)
        {
            Text = "Filtro de contas a pagar por vencimento";
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            viewModel = new FiltroDeContasAPagarPorVencimentoViewModel(this, filtro);

            var painel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            // Each call fills one row of the two-column panel, with the label on the left and the
            // control on the right. An empty label keeps check boxes and buttons in the right
            // column.
            void linha(string rotulo, Control controle)
            {
                painel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
                painel.Controls.Add(controle);
            }
            linha("Vencimento de", tbDataInicial);
            linha("até", tbDataFinal);
            linha("", ckPrevisoes);
            linha("Empresas", lbEmpresas);
            linha("", ckQualquerUnidade);
            linha("Unidades de negócio", lbUnidades);
            linha("Formas de cobrança", lbFormas);
            var btOk = new Button { Name = "btOk", Text = "OK" };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            linha("", btOk);
            linha("", btCancelar);
            Controls.Add(painel);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            // The dates reach the view model only when their box validates, which is why the OK
            // handler calls Validate() before applying.
            tbDataInicial.DataBindings.Add("Text", viewModel, "DataInicial", true, DataSourceUpdateMode.OnValidation);
            tbDataFinal.DataBindings.Add("Text", viewModel, "DataFinal", true, DataSourceUpdateMode.OnValidation);
            ckPrevisoes.DataBindings.Add("Checked", viewModel, "IsConsiderarPrevisoes", true, DataSourceUpdateMode.OnPropertyChanged);
            ckQualquerUnidade.DataBindings.Add("Checked", viewModel, "IsConsiderarQualquerUnidadeDeNegocio", true, DataSourceUpdateMode.OnPropertyChanged);
            carrega(lbEmpresas, viewModel.Empresas);
            carrega(lbUnidades, viewModel.UnidadesDeNegocio);
            carrega(lbFormas, viewModel.FormasDeCobranca);
            // OK is also the AcceptButton, so Enter can press it while a date box still has focus;
            // Validate() pushes that box's text first. The button sets no DialogResult of its own.
            btOk.Click += (s, e) =>
            {
                Validate();
                viewModel.AplicaFiltro();
            };
        }

        private static void carrega(CheckedListBox lista, Domain.selectable.SelectableList opcoes)
        {
            // Each option starts checked or unchecked according to its own Selected flag.
            foreach (var opcao in opcoes)
                lista.Items.Add(opcao, opcao.Selected);
            // ItemCheck fires before the box changes state, so NewValue, not the current check
            // state, is written back to the option's Selected. The cast relies on every item
            // having come from opcoes.
            lista.ItemCheck += (s, e) => ((Domain.selectable.SelectableItem)lista.Items[e.Index]).Selected = e.NewValue == CheckState.Checked;
        }
    }
}
