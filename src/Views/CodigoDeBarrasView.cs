/*
 * Builds a fixed-size modal dialog whose controls are all bound to a CodigoDeBarrasViewModel,
 * which holds every value and flag. The view only lays out the controls and forwards the two
 * actions. Three inputs sit at the same place: the scanner box, the unformatted numeric-line box
 * and the panel of five fields. Their Visible bindings to view-model flags decide which one shows.
 * After the dialog closes, the caller reads CodigoDeBarras, which passes through to the view
 * model.
 */
using System.Windows.Forms;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Takes a bank slip's bar code: read by a scanner (44 digits) or typed as its numeric line
    /// (pasted whole, then shown in its five fields). OK validates and closes.
    /// </summary>
    public class CodigoDeBarrasView : GenericFormModal
    {
        private readonly CodigoDeBarrasViewModel viewModel;

        public CodigoDeBarrasView()
        {
            // The view model is created first and given the form, because every binding below
            // needs this instance as its data source.
            viewModel = new CodigoDeBarrasViewModel(this);
            Text = "Código de barras";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 150);

            // tbCodigo, tbLinha and campos all use Left 10, Top 40, so they overlap, and their
            // Visible bindings are what separates them.
            var cbLeitor = new CheckBox { Name = "cbLeitorOtico", Text = "Utilizar leitor óptico", Left = 10, Top = 10, AutoSize = true };
            var tbCodigo = new TextBox { Name = "tbCodigoDeBarras", Left = 10, Top = 40, Width = 540 };
            var tbLinha = new TextBox { Name = "tbRepresentacaoNumerica", Left = 10, Top = 40, Width = 540 };
            var campos = new FlowLayoutPanel { Name = "panelCampos", Left = 10, Top = 40, Width = 540, Height = 30 };
            var tbCampo1 = new TextBox { Name = "tbCampo1", Width = 90 };
            var tbCampo2 = new TextBox { Name = "tbCampo2", Width = 100 };
            var tbCampo3 = new TextBox { Name = "tbCampo3", Width = 100 };
            var tbDV = new TextBox { Name = "tbDV", Width = 25 };
            var tbCampo4 = new TextBox { Name = "tbCampo4", Width = 125 };
            var btLimpar = new LinkLabel { Name = "lkNovo", Text = "Novo código", Left = 10, Top = 80, AutoSize = true };
            campos.Controls.AddRange(new Control[] { tbCampo1, tbCampo2, tbCampo3, tbDV, tbCampo4 });
            var btOk = new Button { Name = "btOk", Text = "OK", Left = 390, Top = 115 };
            // Only Cancel carries a DialogResult; btOk has none, so clicking OK does not close the
            // form by itself.
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 470, Top = 115, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cbLeitor, tbCodigo, tbLinha, campos, btLimpar, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;

            // OnPropertyChanged writes each change to the view model at once rather than on
            // leaving the control, so flags that depend on it can update while the user types or
            // clicks.
            cbLeitor.DataBindings.Add("Checked", viewModel, nameof(viewModel.IsUtilizaLeitorOtico), false, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigo.DataBindings.Add("Text", viewModel, nameof(viewModel.CodigoDeBarras), false, DataSourceUpdateMode.OnPropertyChanged);
            // The scanner box follows the same IsUtilizaLeitorOtico flag as the check box, so
            // ticking it swaps which input is shown.
            tbCodigo.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsUtilizaLeitorOtico));
            tbLinha.DataBindings.Add("Text", viewModel, nameof(viewModel.RepresentacaoNumericaNaoFormatada), false, DataSourceUpdateMode.OnPropertyChanged);
            tbLinha.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsRepresentacaoNumericaNaoFormatadaVisivel));
            campos.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsRepresentacaoNumericaFormatadaVisivel));
            tbCampo1.DataBindings.Add("Text", viewModel, nameof(viewModel.Campo1), false, DataSourceUpdateMode.OnPropertyChanged);
            tbCampo2.DataBindings.Add("Text", viewModel, nameof(viewModel.Campo2), false, DataSourceUpdateMode.OnPropertyChanged);
            tbCampo3.DataBindings.Add("Text", viewModel, nameof(viewModel.Campo3), false, DataSourceUpdateMode.OnPropertyChanged);
            tbDV.DataBindings.Add("Text", viewModel, nameof(viewModel.DV), false, DataSourceUpdateMode.OnPropertyChanged);
            tbCampo4.DataBindings.Add("Text", viewModel, nameof(viewModel.Campo4), false, DataSourceUpdateMode.OnPropertyChanged);
            btLimpar.LinkClicked += (s, e) => viewModel.ApagaRepresentacaoNumerica();
            btOk.Click += (s, e) => viewModel.Finaliza();
        }

        public string CodigoDeBarras => viewModel.CodigoDeBarras;
    }
}
