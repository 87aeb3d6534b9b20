/*
 * Lets the user choose a checking account and a file, then hands the import to a view model that
 * is built with this form. On Load, the combo box gets its list before the two-way bindings that
 * feed the chosen account id and file name into the view model, and Importar calls the view
 * model's Importa.
 */
using System;
using System.Windows.Forms;
using IxsaVan.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    public partial class ImportacaoDeArquivoDeRetornoView : GenericFormModal
    {

        private readonly ImportacaoDeArquivoDeRetornoViewModel viewModel;
        public ImportacaoDeArquivoDeRetornoView() : base()
        {
            InitializeComponent();
            this.viewModel = new ImportacaoDeArquivoDeRetornoViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            cbContaCorrente.DataSource = this.viewModel.ContasCorrentes;
        }

        public override void AtribuiDataBindings()
        {
            this.cbContaCorrente.DataBindings.Add("SelectedValue", this.viewModel, "IdContaCorrente", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbNomeDoArquivo.DataBindings.Add("Text", this.viewModel, "NomeDoArquivo", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void ImportacaoDeArquivoDeRetornoView_Load(object sender, EventArgs e)
        {
            // The data source must come first: the SelectedValue binding resolves through the
            // combo's ValueMember "Id", which needs the list in place.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btSelecionarArquivo_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog stores null, so it clears any file chosen earlier.
            this.viewModel.NomeDoArquivo = this.openFileDialog.ShowDialog() == DialogResult.OK ? this.openFileDialog.FileName : null;
        }

        private void btImportar_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while Importa runs and are turned back on once it
            // returns.
            this.btImportar.Enabled = false;
            this.btCancelar.Enabled = false;
            this.viewModel.Importa();
            this.btImportar.Enabled = true;
            this.btCancelar.Enabled = true;
        }
    }
}
