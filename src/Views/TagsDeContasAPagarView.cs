/*
 * Modal dialog for picking two tag values for payable accounts; a view model built from the two
 * tag dictionaries supplies labels, option lists, selections and visibility. On load the option
 * lists are assigned before the bindings, and Salvar hands saving to the view model.
 */
using IxsaVan.generico;
using PelvoVo.ViewModels;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class TagsDeContasAPagarView : GenericFormModal
    {
        private readonly TagsDeContasAPagarViewModel viewModel;

        public TagsDeContasAPagarView(Dictionary<int, string> tags1, Dictionary<int, string> tags2)
        {
            InitializeComponent();
            viewModel = new TagsDeContasAPagarViewModel(this, tags1, tags2);
        }

        public override void AtribuiDataSources()
        {
            cbValorTag1.DataSource = viewModel.ValoresDaTag1;
            cbValorTag2.DataSource = viewModel.ValoresDaTag2;
        }

        public override void AtribuiDataBindings()
        {
            lbRotuloTag1.DataBindings.Add("Text", viewModel, "RotuloDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag2.DataBindings.Add("Text", viewModel, "RotuloDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);

            // SelectedItem is written back on every change, so the view model sees each pick at
            // once; this binding relies on the option lists from AtribuiDataSources already being
            // set.
            cbValorTag1.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag2.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);

            // A label and its combo box share one visibility flag per tag, so both show or hide
            // together.
            lbRotuloTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            lbRotuloTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");

            cbValorTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            cbValorTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");
        }
        private void TagsDeContasAPagarView_Load(object sender, System.EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btSalvar_Click(object sender, System.EventArgs e)
        {
            viewModel.Salva();
        }
    }
}
